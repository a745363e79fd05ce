using System.Collections.Generic;

namespace Ivony.Html
{
  /// <summary>
  /// 表示一个Html元素
  /// </summary>
  /// 
  public interface IHtmlElement : IHtmlNode, IHtmlContainer
  {
    /// <summary>
    /// 返回元素的名称
    /// </summary>
    string Name { get; }

    
    /// <summary>
    /// Returns every attribute of the element as a sequence.
    /// </summary>
    IEnumerable<IHtmlAttribute> Attributes();
  }
}

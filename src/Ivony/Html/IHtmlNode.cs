/*
 * A DOM node that exposes the container holding it.
 */
namespace Ivony.Html
{
  /// <summary>
  /// 表示一个节点，包括注释、元素或者文本的接口
  /// </summary>
  /// 
  public interface IHtmlNode : IHtmlDomObject
  {
    IHtmlContainer Container { get; }


  }
}

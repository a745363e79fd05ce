using System.Collections.Generic;
using System.Collections;

namespace Ivony.Html
{
  /// <summary>
  /// 表示Html元素特性集合的容器
  /// </summary>
  public interface IHtmlAttributeCollection : IEnumerable<IHtmlAttribute>
  {
    /// <summary>
    /// 获取指定名称所对应的特性
    /// </summary>
    /// <param name="name">要获取的特性名称</param>
    /// <returns>指定名称所对应的特性，如果没有则返回null</returns>
    IHtmlAttribute Get( string name );
  }
}

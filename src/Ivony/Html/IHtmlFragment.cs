using System.Collections.Generic;

namespace Ivony.Html
{
  /// <summary>
  /// 表示一个Html片段的接口
  /// </summary>
  /// 
  public interface IHtmlFragment : IHtmlContainer
  {

    /// <summary>
    /// 返回一个片段插入到指定位置后是一个什么样子
    /// </summary>
    /// <param name="container">指定的目标容器</param>
    /// <param name="index">位置</param>
    /// <returns>插入后返回的节点</returns>
    IEnumerable<IHtmlNode> Into( IHtmlContainer container, int index );





  }
}

using System.ComponentModel;

namespace Ivony.Html
{
  /// <summary>
  /// 表示一个类型是代表的Html对象的接口
  /// </summary>
  /// 
  public interface IHtmlDomObject
  {
    /// <summary>
    /// 获取这个Html对象的原始对象类型，根据解析库的不同，这里会有所不同
    /// </summary>
    object RawObject { get; }

    /// <summary>
    /// 返回这个节点的原始Html文本
    /// </summary>
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    string RawHtml
    {
      // EditorBrowsable Advanced hides this from editors set to show only common members.
      get;
    }

    /// <summary>
    /// 返回此接口所表示对象的域文档对象
    /// </summary>
    IHtmlDocument Document { get; }


  }
}

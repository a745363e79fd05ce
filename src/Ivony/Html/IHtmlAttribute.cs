namespace Ivony.Html
{
  /// <summary>
  /// 表示Html属性的接口
  /// </summary>
  /// 
  public interface IHtmlAttribute : IHtmlDomObject
  {
    /// <summary>
    /// 返回属性所在元素之域元素
    /// </summary>
    IHtmlElement Element { get; }

    /// <summary>
    /// 返回属性名称
    /// </summary>
    /// 

    string Name { get; }
    /// <summary>
    /// 返回属性值文本
    /// </summary>
    string AttributeValue { get; }
  }
}

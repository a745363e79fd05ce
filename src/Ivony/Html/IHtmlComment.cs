namespace Ivony.Html
{
  /// <summary>
  /// 表示注释的接口
  /// </summary>
  /// 
  public interface IHtmlComment : IHtmlNode
  {
    /// <summary>
    /// 获取注释的内容
    /// </summary>
    string Comment { get; }

  }
}

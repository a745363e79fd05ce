namespace Ivony.Html
{
  /// <summary>
  /// 文本的接口
  /// </summary>
  /// 
  public interface IHtmlTextNode : IHtmlNode
  {

    /// <summary>
    /// 获取文本的HTML
    /// </summary>
    string HtmlText { get; }
  }
}

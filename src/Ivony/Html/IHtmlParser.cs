using System;

namespace Ivony.Html
{
  /// <summary>
  /// 表示一个Html文档解析器的接口
  /// </summary>
  public interface IHtmlParser
  {
    /// <summary>
    /// 将一段原始Html解析到一个Html文档对象中
    /// </summary>
    /// <param name="html">原始Html文档</param>
    /// <param name="uri">Html文档的位置</param>
    /// <returns>Html文档对象</returns>
    IHtmlDocument Parse( string html, Uri uri );


    /// <summary>
    /// The provider this parser uses to build the document it returns.
    /// </summary>
    IHtmlDomProvider DomProvider { get; }

  }
}

/*
 * Root container of a tree, tying together its location Uri, declaration text, fragment handling,
 * DOM editing and the HTML specification applied to it.
 */
using System;
using Ivony.Html.Parser;

namespace Ivony.Html
{
  /// <summary>
  /// 表示一个Html文档的接口
  /// </summary>
  /// 
  public interface IHtmlDocument : IHtmlContainer
  {
    /// <summary>
    /// Html文档的位置
    /// </summary>
    Uri DocumentUri { get; }


    string DocumentDeclaration { get; }

    IHtmlFragmentManager FragmentManager { get; }

    IHtmlDomModifier DomModifier { get; }

    HtmlSpecificationBase HtmlSpecification { get; }

  }
}

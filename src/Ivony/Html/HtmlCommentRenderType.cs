/*
 * Three comment render choices, Normal, AsIs and Unable; Normal is the default zero value.
 */
using Ivony.Html.Parser;


namespace Ivony.Html
{
  public enum HtmlCommentRenderType
  {
    Normal,
    AsIs,
    Unable,
  }
}

/*
 * Two kinds of DOM change, Add or Remove, with Add as the default zero value.
 */
namespace Ivony.Html
{
  public enum HtmlDomChangedAction
  {
    Add,

    Remove,
  }
}

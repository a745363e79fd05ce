/*
 * Four text modes: Normal (default zero), CData, Preformated and NonText.
 */
namespace Ivony.Html
{
  public enum TextMode
  {

    Normal,

    CData,

    Preformated,

    NonText,

  }
}

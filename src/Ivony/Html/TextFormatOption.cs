/*
 * Three formatting choices: None (the default), BreakLine, or BreakLineAndKeepWhiteSpace.
 */
namespace Ivony.Html
{
  public enum TextFormatOption
  {
    None,
    BreakLine,
    BreakLineAndKeepWhiteSpace,

  }
}

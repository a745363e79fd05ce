/*
 * Parses an HTML string into an existing DomFragment passed in.
 */
namespace Ivony.Html.Parser
{
  public interface IDomFragmentParser
  {

    void ParseToFragment( string html, DomFragment fragment );

  }
}

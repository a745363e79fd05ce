/*
 * Supplies a fragment parser for a given DomDocument.
 */
namespace Ivony.Html.Parser
{
  public interface IDomFragmentParserProvider
  {
    IDomFragmentParser GetFragmentParser( DomDocument document );
  }
}

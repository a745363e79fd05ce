/*
 * Reader over HtmlText that yields content fragments, with a switch into CData mode for a named
 * element.
 */
using System.Collections.Generic;
using Ivony.Html.Parser.ContentModels;

namespace Ivony.Html.Parser
{
  public interface IHtmlReader
  {
    string HtmlText { get; }

    IEnumerable<HtmlContentFragment> EnumerateContent();

    void EnterCDataMode( string elementName );

  }
}

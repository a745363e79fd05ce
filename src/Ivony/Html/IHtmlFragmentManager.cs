/*
 * Fragment factory bound to one Document; creates or parses fragments and lists them through
 * AllFragments.
 */
using System.Collections.Generic;

namespace Ivony.Html
{
  public interface IHtmlFragmentManager
  {

    IHtmlDocument Document { get; }

    IEnumerable<IHtmlFragment> AllFragments { get; }

    IHtmlFragment CreateFragment();

    IHtmlFragment ParseFragment( string html );

  }
}

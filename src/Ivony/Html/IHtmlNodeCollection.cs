/*
 * Node sequence that also offers element-only views and descendant-wide views of its contents.
 */
using System.Collections.Generic;

namespace Ivony.Html
{
  public interface IHtmlNodeCollection : IEnumerable<IHtmlNode>
  {

    IEnumerable<IHtmlElement> Elements();

    IEnumerable<IHtmlElement> DescendantElements();


    IEnumerable<IHtmlNode> DescendantNodes();

  }
}

/*
 * Anything that holds child nodes, plus a SyncRoot object to lock on while using them.
 */
using System.Collections.Generic;

namespace Ivony.Html
{
  public interface IHtmlContainer : IHtmlDomObject
  {

    IEnumerable<IHtmlNode> Nodes();


    object SyncRoot { get; }
  }
}

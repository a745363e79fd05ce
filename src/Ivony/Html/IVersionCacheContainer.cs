/*
 * Document exposing a Hashtable cache tied to its current version.
 */
using System.Collections;

namespace Ivony.Html
{
  public interface IVersionCacheContainer : IHtmlDocument
  {

    Hashtable CurrenctVersionCache { get; }

  }
}

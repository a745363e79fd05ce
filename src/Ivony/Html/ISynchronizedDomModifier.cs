/*
 * DOM modifier that also exposes a SyncRoot object to lock on.
 */
namespace Ivony.Html
{
  public interface ISynchronizedDomModifier : IHtmlDomModifier
  {
    object SyncRoot { get; }

  }
}

/*
 * Container exposing its underlying DomNodeCollection directly.
 */
namespace Ivony.Html.Parser
{
  public interface IDomContainer : IHtmlContainer
  {
    DomNodeCollection NodeCollection { get; }

  }
}

/*
 * Renders a node into a render context and reports the outcome as a bool.
 */
namespace Ivony.Html
{
  public interface IHtmlRenderAdapter
  {

    bool Render( IHtmlNode node, IHtmlRenderContext context );

  }
}

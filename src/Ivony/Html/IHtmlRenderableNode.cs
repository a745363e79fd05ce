/*
 * Node able to write itself out through an IHtmlRenderContext.
 */
namespace Ivony.Html
{
  public interface IHtmlRenderableNode : IHtmlNode
  {
    void Render( IHtmlRenderContext context );
  }
}

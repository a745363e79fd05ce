/*
 * Render target: a TextWriter receiving output plus an array of render adapters.
 */
using System.IO;

namespace Ivony.Html
{
  public interface IHtmlRenderContext
  {

    TextWriter Writer { get; }

    IHtmlRenderAdapter[] RenderAdapters { get;  }

  }
}

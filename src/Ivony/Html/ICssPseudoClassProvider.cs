/*
 * Factory that builds a pseudo-class selector from its name and raw argument string.
 */
namespace Ivony.Html
{
  public interface ICssPseudoClassProvider
  {
    ICssPseudoClassSelector CreateSelector(string name, string args);
  }
}

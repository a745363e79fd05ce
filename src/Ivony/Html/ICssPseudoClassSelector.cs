/*
 * Tests one element against a pseudo-class; a true result means the element is eligible.
 */
namespace Ivony.Html
{
  public interface ICssPseudoClassSelector
  {

    bool IsEligible( IHtmlElement element );

  }
}

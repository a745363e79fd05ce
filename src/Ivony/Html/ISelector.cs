/*
 * Base element test: IsEligible returns true when the given element is accepted.
 */
namespace Ivony.Html
{
  public interface ISelector
  {

    bool IsEligible( IHtmlElement element );

  }
}

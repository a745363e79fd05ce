/*
 * An ISelector that adds a CssSpecificity alongside its per-element IsEligible test.
 */
namespace Ivony.Html
{
  public interface ICssSelector : ISelector
  {

    CssSpecificity Specificity { get; }


  }



}

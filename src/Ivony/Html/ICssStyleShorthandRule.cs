/*
 * Named shorthand rule that splits a shorthand string into properties, or tries rebuilding one
 * from a CssStyle.
 */
namespace Ivony.Html
{
  public interface ICssStyleShorthandRule
  {

    string Name { get; }

    CssStyleProperty[] ExtractProperties( string shorthand );

    CssStyleProperty TryGetShorthandProperty( CssStyle cssStyle );

  }
}

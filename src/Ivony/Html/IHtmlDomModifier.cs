/*
 * Single entry point for editing a tree: insert element, text, comment or special nodes into a
 * container at an index, and add or remove nodes and attributes.
 */
namespace Ivony.Html
{
  public interface IHtmlDomModifier
  {
    IHtmlElement AddElement( IHtmlContainer container, int index, string name );


    IHtmlTextNode AddTextNode( IHtmlContainer container, int index, string htmlText );


    IHtmlComment AddComment( IHtmlContainer container, int index, string comment );


    IHtmlSpecial AddSpecial( IHtmlContainer container, int index, string html );


    void RemoveNode( IHtmlNode node );


    IHtmlAttribute AddAttribute( IHtmlElement element, string name, string value );


    void RemoveAttribute( IHtmlAttribute attribute );

  }
}

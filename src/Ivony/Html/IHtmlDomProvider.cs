/*
 * Builder contract for constructing a document: create it from a Uri, pick a specification by type
 * name, add nodes to containers, and pass it to CompleteDocument, which returns an IHtmlDocument.
 * Unlike IHtmlDomModifier, its add methods take no index, and an element receives all its
 * attributes in one call.
 */
using System;
using System.Collections.Generic;

namespace Ivony.Html
{
  public interface IHtmlDomProvider
  {


    IHtmlDocument CreateDocument( Uri uri );


    HtmlSpecificationBase SetHtmlSpecification( IHtmlDocument document, string specificationType );


    IHtmlElement AddElement( IHtmlContainer container, string name, IDictionary<string, string> attributes );

    IHtmlTextNode AddTextNode( IHtmlContainer container, string htmlText );


    IHtmlComment AddComment( IHtmlContainer container, string comment );


    IHtmlSpecial AddSpecial( IHtmlContainer container, string html );


    IHtmlDocument CompleteDocument( IHtmlDocument document );

  }
}

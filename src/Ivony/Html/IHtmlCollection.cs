/*
 * Internal container that, beyond listing its nodes, also takes nodes in through AddNode.
 */
namespace Ivony.Html
{
  interface IHtmlCollection : IHtmlContainer, IHtmlDomObject
  {

    void AddNode( IHtmlNode node );

  }
}

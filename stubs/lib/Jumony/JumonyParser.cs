// Stand-in for the Jumony HTML parser (outside code that no registry here serves): the parser and
// the query members BabyHelper calls, implementing the vendored Ivony.Html interfaces over AngleSharp.
using System;
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;

namespace Ivony.Html
{
    /// <summary>Jumony type that the vendored interfaces name; nothing here uses it.</summary>
    public abstract class HtmlSpecificationBase
    {
    }

    /// <summary>Jumony type that the vendored interfaces name; nothing here uses it.</summary>
    public interface IHtmlSpecial : IHtmlNode
    {
    }

    /// <summary>The queries of Jumony that the program calls.</summary>
    public static class HtmlQueryExtensions
    {
        /// <summary>The first element that the CSS selector finds; throws when there is none.</summary>
        public static IHtmlElement FindFirst(this IHtmlContainer container, string selector)
        {
            IElement found = ((IParentNode)container.RawObject).QuerySelector(selector);
            if (found == null)
            {
                throw new InvalidOperationException("no element matches \"" + selector + "\"");
            }
            return (IHtmlElement)AngleNode.Wrap(found, container.Document);
        }

        public static bool Exists(this IHtmlContainer container, string selector)
        {
            return ((IParentNode)container.RawObject).QuerySelector(selector) != null;
        }

        public static string InnerText(this IHtmlNode node)
        {
            return ((INode)node.RawObject).TextContent.Trim();
        }

        /// <summary>The attribute of that name, or null.</summary>
        public static IHtmlAttribute Attribute(this IHtmlElement element, string name)
        {
            return element.Attributes().FirstOrDefault(a => a.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The attribute's value; null for a missing attribute.</summary>
        public static string Value(this IHtmlAttribute attribute)
        {
            return attribute == null ? null : attribute.AttributeValue;
        }
    }

    class AngleNode : IHtmlNode
    {
        protected readonly INode node;

        protected AngleNode(INode node, IHtmlDocument document)
        {
            this.node = node;
            Document = document;
        }

        public static IHtmlNode Wrap(INode node, IHtmlDocument document)
        {
            if (node is IElement) return new AngleElement((IElement)node, document);
            if (node is IComment) return new AngleComment(node, document);
            return new AngleText(node, document);
        }

        public object RawObject { get { return node; } }
        public virtual string RawHtml { get { return node.TextContent; } }
        public IHtmlDocument Document { get; private set; }
        public IHtmlContainer Container
        {
            get { return node.Parent is IElement ? (IHtmlContainer)Wrap(node.Parent, Document) : Document; }
        }
        public object SyncRoot { get { return node; } }

        public IEnumerable<IHtmlNode> Nodes()
        {
            return node.ChildNodes.Select(n => Wrap(n, Document));
        }
    }

    class AngleElement : AngleNode, IHtmlElement
    {
        public AngleElement(IElement element, IHtmlDocument document) : base(element, document) { }
        public string Name { get { return ((IElement)node).LocalName; } }
        public override string RawHtml { get { return ((IElement)node).OuterHtml; } }

        public IEnumerable<IHtmlAttribute> Attributes()
        {
            return ((IElement)node).Attributes.Select(a => (IHtmlAttribute)new AngleAttribute(a, this));
        }
    }

    class AngleText : AngleNode, IHtmlTextNode
    {
        public AngleText(INode text, IHtmlDocument document) : base(text, document) { }
        public string HtmlText { get { return node.TextContent; } }
    }

    class AngleComment : AngleNode, IHtmlComment
    {
        public AngleComment(INode comment, IHtmlDocument document) : base(comment, document) { }
        public string Comment { get { return node.TextContent; } }
    }

    class AngleAttribute : IHtmlAttribute
    {
        private readonly IAttr attr;

        public AngleAttribute(IAttr attr, IHtmlElement element)
        {
            this.attr = attr;
            Element = element;
        }

        public IHtmlElement Element { get; private set; }
        public string Name { get { return attr.Name; } }
        public string AttributeValue { get { return attr.Value; } }
        public object RawObject { get { return attr; } }
        public string RawHtml { get { return attr.Name + "=\"" + attr.Value + "\""; } }
        public IHtmlDocument Document { get { return Element.Document; } }
    }

    class AngleDocument : IHtmlDocument
    {
        private readonly IDocument document;

        public AngleDocument(IDocument document, Uri uri)
        {
            this.document = document;
            DocumentUri = uri;
        }

        public Uri DocumentUri { get; private set; }
        public string DocumentDeclaration { get { return document.Doctype == null ? null : "<!DOCTYPE " + document.Doctype.Name + ">"; } }
        /// <summary>
        /// FragmentManager and DomModifier are always null in this stub, whereas Jumony's parsed
        /// documents provide working ones for building fragments and changing the DOM.
        /// </summary>
        public IHtmlFragmentManager FragmentManager { get { return null; } }
        public IHtmlDomModifier DomModifier { get { return null; } }
        public HtmlSpecificationBase HtmlSpecification { get { return null; } }
        public object RawObject { get { return document; } }
        public string RawHtml { get { return document.DocumentElement.OuterHtml; } }
        public IHtmlDocument Document { get { return this; } }
        public object SyncRoot { get { return document; } }

        public IEnumerable<IHtmlNode> Nodes()
        {
            return document.ChildNodes.Select(n => AngleNode.Wrap(n, this));
        }
    }
}

namespace Ivony.Html.Parser
{
    public class JumonyParser : IHtmlParser
    {
        /// <summary>
        /// DomProvider is null in this stub, while Jumony's parser supplies the provider that
        /// builds its documents; parsing here goes straight to AngleSharp instead.
        /// </summary>
        public IHtmlDomProvider DomProvider { get { return null; } }

        public IHtmlDocument Parse(string html)
        {
            return Parse(html, null);
        }

        public IHtmlDocument Parse(string html, Uri uri)
        {
            return new AngleDocument(new HtmlParser().ParseDocument(html ?? ""), uri);
        }
    }
}

/*
 * DOM modifier that also reports an integer Version number.
 */
using System;

namespace Ivony.Html
{
  public interface IVersionControl : IHtmlDomModifier
  {
    int Version { get; }


  }

}

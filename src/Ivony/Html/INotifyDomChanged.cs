/*
 * Source of HtmlDomChanged events carrying HtmlDomChangedEventArgs.
 */
using System;

namespace Ivony.Html
{
  public interface INotifyDomChanged
  {

    event EventHandler<HtmlDomChangedEventArgs> HtmlDomChanged;

  }
}

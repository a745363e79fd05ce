/*
 * DOM object carrying an untyped IDictionary Data bag for attached values.
 */
using System.Collections.Generic;

namespace Ivony.Html
{
  public interface IDataContainer : IHtmlDomObject
  {
    System.Collections.IDictionary Data { get; }

  }
}

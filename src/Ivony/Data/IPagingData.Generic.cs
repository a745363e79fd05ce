/*
 * Typed paging view whose GetPage hides the untyped one, returning IEnumerable<T> instead.
 */
using System.Collections.Generic;

namespace Ivony.Data
{
  public interface IPagingData<T> : IPagingData
  {

    new IEnumerable<T> GetPage( int pageIndex );

  }
}

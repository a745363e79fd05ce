/*
 * Untyped paging contract: fetch one page by index, plus a Count() and read-only PageSize.
 */
using System.Collections.Generic;
using System.Collections;

namespace Ivony.Data
{
  public interface IPagingData
  {
    IEnumerable GetPage( int pageIndex );

    int Count();

    int PageSize { get; }

  }

}

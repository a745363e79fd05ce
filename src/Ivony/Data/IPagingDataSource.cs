/*
 * Untyped source that turns a page size into an IPagingData paging object.
 */
namespace Ivony.Data
{
  public interface IPagingDataSource
  {
    IPagingData CreatePaging( int pageSize );
  }
}

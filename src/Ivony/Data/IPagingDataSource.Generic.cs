/*
 * Typed source whose CreatePaging hides the untyped one and returns IPagingData<T>.
 */
namespace Ivony.Data
{
  public interface IPagingDataSource<T> : IPagingDataSource
  {

    new IPagingData<T> CreatePaging( int pageSize );

  }

}

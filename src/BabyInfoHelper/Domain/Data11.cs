/*
 * Holds a query string and a showSearchBox flag that defaults to false.
 */
namespace BabyInfoHelper.Domain
{
    public class Data11
    {
        public string query { get; set; }
        public bool showSearchBox { get; set; }
    }
}

/*
 * Wraps a status string, an export flag and a Data11 payload.
 */
namespace BabyInfoHelper.Domain
{
    public class Bottomsearch
    {
        public string status { get; set; }
        public Data11 data { get; set; }
        public bool export { get; set; }
    }
}

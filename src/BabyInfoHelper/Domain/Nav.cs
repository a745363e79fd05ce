/*
 * Holds a status string, an export flag and a Data10 payload.
 */
namespace BabyInfoHelper.Domain
{
    public class Nav
    {
        public string status { get; set; }
        public Data10 data { get; set; }
        public bool export { get; set; }
    }
}

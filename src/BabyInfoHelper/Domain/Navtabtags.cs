/*
 * Has only a status string and an export flag, with no data payload.
 */
namespace BabyInfoHelper.Domain
{
    public class Navtabtags
    {
        public string status { get; set; }
        public bool export { get; set; }
    }
}

/*
 * Has only a status string and an export flag, the same shape as Navtabtags.
 */
namespace BabyInfoHelper.Domain
{
    public class Tips
    {
        public string status { get; set; }
        public bool export { get; set; }
    }
}

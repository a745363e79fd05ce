/*
 * Plain pair of a catid string and a name string.
 */
namespace BabyInfoHelper.Domain
{
    public class Catpath
    {
        public string catid { get; set; }
        public string name { get; set; }
    }
}

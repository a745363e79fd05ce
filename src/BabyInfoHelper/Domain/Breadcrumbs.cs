/*
 * Holds a hit count kept as a string, plus a Catpath list.
 */
namespace BabyInfoHelper.Domain
{
    public class Breadcrumbs
    {
        public string baobeiTotalHit { get; set; }
        public System.Collections.Generic.IList<Catpath> catpath { get; set; }
    }
}

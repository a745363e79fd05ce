/*
 * Plain data holder pairing display strings and two flags with a list of Sub2 entries.
 */
namespace BabyInfoHelper.Domain
{
    public class Adv
    {
        public string text { get; set; }
        public string type { get; set; }
        public bool isMulti { get; set; }
        public System.Collections.Generic.IList<Sub2> sub { get; set; }
        public bool forceShowMore { get; set; }
        public string trace { get; set; }
    }
}

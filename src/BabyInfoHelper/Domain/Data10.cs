/*
 * Groups the Common list, the Adv list and the Breadcrumbs that Nav carries as its data.
 */
namespace BabyInfoHelper.Domain
{
    public class Data10
    {
        public System.Collections.Generic.IList<Common> common { get; set; }
        public System.Collections.Generic.IList<Adv> adv { get; set; }
        public Breadcrumbs breadcrumbs { get; set; }
    }
}

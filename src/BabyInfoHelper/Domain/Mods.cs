/*
 * Gathers twenty-eight module objects into one container with no behavior, one property per module
 * type. Each property is independent and starts null, so code reading a module must allow for it
 * never having been set. Of the types shown, Nav carries Data10, Bottomsearch carries Data11, and
 * Tips and Navtabtags carry only a status and an export flag.
 */
namespace BabyInfoHelper.Domain
{
    public class Mods
    {
        public Shopstar shopstar { get; set; }
        public Shopcombotip shopcombotip { get; set; }
        public Navtablink navtablink { get; set; }
        public Personalbar personalbar { get; set; }
        public Vbaby vbaby { get; set; }
        public Tab tab { get; set; }
        public Choosecar choosecar { get; set; }
        public Phonenav phonenav { get; set; }
        public Related related { get; set; }
        public Feedback feedback { get; set; }
        public Supertab supertab { get; set; }
        public Spuseries spuseries { get; set; }
        public P4p p4p { get; set; }
        public Debugbar debugbar { get; set; }
        public Pager pager { get; set; }
        public Noresult noresult { get; set; }
        public Spucombo spucombo { get; set; }
        public Apasstips apasstips { get; set; }
        public Tbcode tbcode { get; set; }
        public Sc sc { get; set; }
        public Header header { get; set; }
        public Itemlist itemlist { get; set; }
        public Shopcombo shopcombo { get; set; }
        public Sortbar sortbar { get; set; }
        /// <summary>
        /// Reading nav.data.common needs a null check at each step, since Nav, Data10 and the list
        /// all default to null.
        /// </summary>
        public Nav nav { get; set; }
        public Bottomsearch bottomsearch { get; set; }
        public Tips tips { get; set; }
        public Navtabtags navtabtags { get; set; }
    }
}

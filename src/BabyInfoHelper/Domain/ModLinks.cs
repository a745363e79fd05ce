/*
 * Holds seven independent string properties, each null until assigned, with no logic of its own.
 */
namespace BabyInfoHelper.Domain
{
    public class ModLinks
    {
        public string pager { get; set; }
        public string default1 { get; set; }
        public string sortbar { get; set; }
        public string nav { get; set; }
        public string tab { get; set; }
        public string filter { get; set; }
        public string breadcrumb { get; set; }
    }
}

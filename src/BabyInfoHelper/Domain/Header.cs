namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// A page module of mods; only status and export are mapped.
    /// </summary>
    public class Header
    {
        public string status { get; set; }
        public bool export { get; set; }
    }
}

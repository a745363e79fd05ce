namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Only the link is mapped.
    /// </summary>
    public class Similar
    {
        public string url { get; set; }
    }
}

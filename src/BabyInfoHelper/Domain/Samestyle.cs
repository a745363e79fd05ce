namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Only the link is mapped.
    /// </summary>
    public class Samestyle
    {
        public string url { get; set; }
    }
}

namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// One row of a keyword's rank history as the history window lists it.
    /// </summary>
    public class RankInfo
    {
        public string BabyId { get; set; }
        public string KeyWord { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string PCRank { get; set; }
        public string PhoneRank { get; set; }
        public string Sale { get; set; }
    }
}

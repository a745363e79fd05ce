/*
 * Flat holder of fifteen properties: thirteen strings and the two ints s and bucketid, with no
 * logic.
 */
namespace BabyInfoHelper.Domain
{
    public class SrpGlobal
    {
        public  string q { get; set; }
        /// <summary>
        /// Nothing here derives encode_q or utf8_q from q, so each must be set separately.
        /// </summary>
        public  string encode_q { get; set; }
        public  string utf8_q { get; set; }
        public  string cat { get; set; }
        public  string catLevelOne { get; set; }
        /// <summary>
        /// Being a value type, it reads 0 rather than null until set.
        /// </summary>
        public int s { get; set; }
        public  string tnk { get; set; }
        public int bucketid { get; set; }
        public  string multi_bucket { get; set; }
        public  string style { get; set; }
        public string initiative_id { get; set; }
        public string machine { get; set; }
        public string buckets { get; set; }
        public string sp_url { get; set; }
        public string srpName { get; set; }
    }
}

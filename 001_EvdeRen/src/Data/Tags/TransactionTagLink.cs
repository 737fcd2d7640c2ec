using SQLite;

namespace EvdeRen.Data.Tags
{
    public class TransactionTagLink
    {
        [PrimaryKey]
        public string Uid { get; set; }
        public string TransactionUid { get; set; }
        /// <summary>
        /// Indexed because links are looked up and deleted by tag.
        /// </summary>
        [Indexed]
        public string TagUid { get; set; }
    }
}

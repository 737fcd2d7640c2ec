using SQLite;

namespace EvdeRen.Data.Tags
{
    /// <summary>
    /// Marks a tag as a favourite of a category, at a position among that category's favourites.
    /// </summary>
    public class CategoryTagBinding
    {
        [PrimaryKey]
        public string Uid { get; set; }
        [Indexed]
        public string TagId { get; set; }
        [Indexed]
        public string CategoryId { get; set; }
        public int FavoriteOrder { get; set; }
        public int FavoriteWeight { get; set; }
        public long Timestamp { get; set; }
        public bool Deleted { get; set; }
    }
}

namespace EvdeRen.Data.Tags
{
    /// <summary>
    /// One tag's place among a category's favorites, keyed by the tag and category pair.
    /// </summary>
    public class TagFavoriteOrderHolder
    {
        public string TagId { get; set; }
        public string CategoryId { get; set; }
        public int FavoriteOrder { get; set; }
        public int FavoriteWeight { get; set; }
    }
}

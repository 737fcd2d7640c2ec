/*
 * Holds a tag's id, name, favourite flag and favourite order for display.
 */
namespace EvdeRen.Droid.Logic.Tags
{
	public class TagPresentationModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool IsFavorite { get; set; }
        public int FavoriteOrder { get; set; }
	}
}

namespace EvdeRen.Data.Tags
{
    /// <summary>
    /// A tag of the older sync format, before TagNew and its per-category bindings.
    /// </summary>
    public class Tag
    {
        public string UId { get; set; }
        public string Name { get; set; }
        public string OwnerUId { get; set; }
        public int Order { get; set; }
        public bool IsFavourite { get; set; }
        public long TimeStamp { get; set; }
        public bool Deleted { get; set; }
    }
}

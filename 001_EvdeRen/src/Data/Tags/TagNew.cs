using SQLite;

namespace EvdeRen.Data.Tags
{
    public class TagNew
    {
        /// <summary>
        /// The parameterless constructor lets SQLite create instances when it reads rows.
        /// </summary>
        public TagNew()
        {
        }

        public TagNew(string uid, string name, long timestamp)
        {
            Uid = uid;
            Name = name;
            Timestamp = timestamp;
        }

        [PrimaryKey]
        public string Uid { get; set; }
        public string Name { get; set; }
        public long Timestamp { get; set; }
        public bool Deleted { get; set; }
    }
}

using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Data.Feed
{
    /// <summary>
    /// A card the server sends for the feed.
    /// </summary>
    public class FeedSnippet
    {
        public string UId { get; set; }
        public string Subject { get; set; }
        public FeedSnippetType Type { get; set; }
        public bool IsDeleted { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ActionTitle { get; set; }
        public string ActionLink { get; set; }
        /// <summary>
        /// Images arrive as raw bytes, and nothing here decodes them.
        /// </summary>
        public byte[] Icon { get; set; }
        public byte[] BodyPicture { get; set; }
        public int Priority { get; set; }
        public CardPlatform Platform { get; set; }
    }
}

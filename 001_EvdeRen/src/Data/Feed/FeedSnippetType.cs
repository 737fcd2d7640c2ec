namespace EvdeRen.Data.Feed
{
    /// <summary>
    /// Sent by the server as its number.
    /// </summary>
    public enum FeedSnippetType
    {
    }
}

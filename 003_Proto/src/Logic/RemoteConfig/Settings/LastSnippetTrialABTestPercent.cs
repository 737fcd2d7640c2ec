namespace Logic.RemoteConfig.Settings
{
    /// <summary>
    /// A switch and a percentage, with no logic of their own.
    /// </summary>
    public class LastSnippetTrialABTestPercent
    {
        public bool Enabled { get; set; }
        public int Percent { get; set; }
    }
}

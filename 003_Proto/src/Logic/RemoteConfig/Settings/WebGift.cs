/*
 * Holds one boolean flag in a plain settings class.
 */
namespace Logic.RemoteConfig.Settings
{
    public class WebGift
    {
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        public bool Enabled { get; set; }
    }
}

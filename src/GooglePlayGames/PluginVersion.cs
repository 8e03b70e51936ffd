namespace GooglePlayGames
{
    /// <summary>
    /// Store current plugin's version.
    /// </summary>
    public class PluginVersion
    {
        // This must be changed manually at every release to keep the info up to date
        public const int VersionInt = 2321;
        /// <summary>
        /// Keep in step with VersionInt when either changes.
        /// </summary>
        public const string VersionString = "0.9.11";

        /// Minimum version of GMSCore that is supported
        public const long MinGmsCoreVersionCode = 6111000;
    }
}

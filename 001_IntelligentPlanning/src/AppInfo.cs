namespace IntelligentPlanning
{
    /// <summary>
    /// The program-wide state: the chosen lottery, the two settings of FrmSystem and the account.
    /// </summary>
    internal static class AppInfo
    {
        public static ConfigurationStatus Current;

        public static bool PlaySound;

        public static bool PlayHint;

        /// <summary>
        /// Logged out until the login dialog fills it.
        /// </summary>
        public static ConfigurationStatus.AccountData Account = new ConfigurationStatus.AccountData();
    }
}

/*
 * Holds compile-time constants for the first and current publication years, the version string, an
 * installed-version number, and a beta flag with its start and end window.
 */
namespace ZenriVel
{
    internal static class AssemblyConstants
    {
        public const string FirstPublicationYear = "2018";
        public const string CurrentPublicationYear = "2024";
        public const int InstalledVersion = 60;
        public const string Version = "6.3.0.4";
        public const bool IsBeta = false;

        public static readonly DateTime BetaStartDate = new DateTime(2022, 9, 1);
        public static readonly DateTime BetaEndDate = new DateTime(2022, 9, 30);
    }
}

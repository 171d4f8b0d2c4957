/*
 * Groups compile-time constants: a license module id, a user pin, logging endpoints, and release
 * and naming values.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// Const values are compiled into referencing assemblies, so changing one requires rebuilding
    /// them.
    /// </summary>
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        
        public const string IikoUserPin = "<user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.example/0";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "0.5.49.6";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}

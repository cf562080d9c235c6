/*
 * Compile-time constants identifying the plugin, its project, source and release, plus the
 * endpoints and PIN its logging and iiko integration use.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Being const, each value is copied into referencing assemblies at compile time, so
        /// changing one requires rebuilding those assemblies.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.braleria.example/65";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        public const string ReleaseVersion = "0.1.7.1";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-alrotra";
        public const string SourceName = "plugin";
        public const string PluginName = "AlroTra";
    }
}

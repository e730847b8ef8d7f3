/*
 * Gathers the plugin's fixed settings as compile-time constants: a license module number, a user
 * pin, error-reporting and log endpoints, and strings for the release, project, source and plugin
 * names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.example/60";
        public const string ElkUrl = "https://crm4rest.elk.example";
        public const string ReleaseVersion = "3.3.1";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}

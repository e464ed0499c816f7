namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>";

        // Sentry
        public const string SentryDsn = "https://<sentry-key>@sentry.example/27";

        // Metadata
        public const string ElkUrl = "https://crm4rest.elk.example";
        public const string ReleaseVersion = "0.5.1.152";
        public const string ReleaseType =
#if PORTABLE_DISTR
            "portable";
#elif DEBUG
            "dev";
#else
            "beta";
#endif

        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}

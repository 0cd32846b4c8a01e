namespace Plugin.Extension
{
    /// <summary>
    /// Константы, используемые в плагине
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Идентификатор модуля используемого для проверки лицензии (виртуального модуля)
        /// </summary>
        public const int PluginLicenseModuleId = 61040018;

        /// <summary>
        /// Пин код учетки iiko-User
        /// </summary>
        public const string IikoUserPin = "<IIKO_USER_PIN>";

        /// <summary>
        /// DSN для работы с сервером Sentry
        /// </summary>
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.vendor.example/27";

        /// <summary>
        /// Ссылка для доступа к кластеру ELK
        /// </summary>
        public const string ElkUrl = "https://crm4rest.elk.vendor.example";

        /// <summary>
        /// Версия релиза плагина
        /// </summary>
        public const string ReleaseVersion = "0.5.1.170";

        /// <summary>
        /// Тип сборки плагина
        /// </summary>
        public const string ReleaseType = "market";

        /// <summary>
        /// Имя проекта в Sentry
        /// </summary>
        public const string ProjectName = "iiko-ixtano";

        /// <summary>
        /// Название источника логов в ELK
        /// </summary>
        public const string SourceName = "plugin";
        
        /// <summary>
        /// Название плагина
        /// </summary>
        public const string PluginName = "IxtanoPlugin";
    }
}

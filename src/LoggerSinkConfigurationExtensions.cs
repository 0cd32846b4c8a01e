using System;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    /// <summary>
    /// Контейнер, который добавляет возможность логировать события с помощью Serilog
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Добавление синка для Serilog, отправляющего информацию в лог плагина
        /// </summary>
        /// <param name="loggerConfiguration">loggerConfiguration</param>
        /// <param name="formatProvider">Template</param>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // formatProvider may be null; it only renders message templates. The returned
            // configuration allows further sinks to be chained.
            return loggerConfiguration.Sink(new LogEventSinks.IikoSink(formatProvider));
        }
    }
}

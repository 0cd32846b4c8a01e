using System;
using System.Globalization;
using System.Linq;
using Serilog;

namespace Plugin.Extension.Example
{
    /// <summary>
    /// Пример: события Serilog уходят в лог плагина через IikoSink
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Первый аргумент — культура, остальные — сообщения уровня Information
        /// </summary>
        public static void Main(string[] args)
        {
            // With no arguments the empty name gives the invariant culture; an unknown culture
            // name throws CultureNotFoundException.
            var culture = new CultureInfo(args.FirstOrDefault() ?? "");

            using (var logger = new LoggerConfiguration()
                       .MinimumLevel.Debug()
                       .WriteTo.IikoSink(culture)
                       .CreateLogger())
            {
                foreach (var text in args.Skip(1))
                    logger.Information("{Text:l}: {Amount}", text, 1234.5);

                logger.Error(new InvalidOperationException("Нет связи"), "Ошибка с исключением");
                logger.Error("Ошибка без исключения");
                logger.Debug("Отладка");
            }
        }
    }
}

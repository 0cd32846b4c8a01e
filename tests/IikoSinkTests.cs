/*
 * Checks that Serilog events sent through IikoSink reach the plugin log with the right level
 * prefix, culture formatting and exception text, by capturing console output and comparing it line
 * by line.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void EventsReachPluginLogByLevel()
        {
            var output = new StringWriter();
            var previous = Console.Out;
            // The stub plugin log writes to Console.Out, so swapping it captures every line the
            // sink produces.
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration()
                           .MinimumLevel.Debug()
                           .WriteTo.IikoSink(new CultureInfo("ru-RU"))
                           .CreateLogger())
                {
                    logger.Information("Сумма {Amount}", 1234.5);
                    logger.Error(new InvalidOperationException("сбой"), "Ошибка {Code}", 7);
                    logger.Error("Ошибка");
                    logger.Debug("Отладка");
                }
            }
            finally
            {
                // Restored in finally so a failing log call cannot leave later tests writing into
                // this buffer.
                Console.SetOut(previous);
            }

            // Debug is expected as WARN, ru-RU prints 1234.5 as 1234,5, and the final empty string
            // comes from the newline after the last line.
            Assert.Equal(new[]
            {
                "INFO Сумма 1234,5",
                "ERROR Ошибка 7 | System.InvalidOperationException: сбой",
                "ERROR Ошибка",
                "WARN Отладка",
                ""
            }, output.ToString().Split(Environment.NewLine));
        }
    }
}

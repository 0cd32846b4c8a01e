// Заглушка API хоста iiko Front (Resto.Front.Api): только лог плагина, пишущий в стандартный вывод.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// Контекст плагина, предоставляемый хостом
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// Лог плагина
        /// </summary>
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// Лог плагина: одна строка на сообщение с уровнем и, если задано, исключением
    /// </summary>
    public class PluginLog
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) =>
            Write("ERROR", $"{message} | {exception.GetType().FullName}: {exception.Message}");

        private static void Write(string level, string message) => Console.Out.WriteLine($"{level} {message}");
    }
}

/*
 * Forwards each Serilog event to the plugin log that PluginContext exposes, rendering the message
 * text and choosing the log method from the event level; the format provider given to the
 * constructor is used for every rendering.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Синк для Serilog, отправляющий информацию в лог плагина
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Отправка события в лог
        /// </summary>
        /// <param name="logEvent">Выводимое событие</param>
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            switch (logEvent.Level)
            {
                // Error events that carry an exception are matched first so the exception is
                // passed to the log; the unguarded Error case takes the rest.
                case LogEventLevel.Error when logEvent.Exception != null:
                    PluginContext.Log.Error(message, logEvent.Exception);
                    break;
                case LogEventLevel.Error:
                    PluginContext.Log.Error(message);
                    break;
                case LogEventLevel.Information:
                    PluginContext.Log.Info(message);
                    break;
                // Verbose, Debug, Warning and Fatal events all reach this branch and are written
                // as warnings.
                default:
                    PluginContext.Log.Warn(message);
                    break;
            }
        }
    }
}

/*
 * Forwards each Serilog event to the iiko Front plugin log, rendering its message with the given
 * format provider and choosing Error, Info or Warn by level.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;
        
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            
            // Only Error and Information get their own branches; Verbose, Debug, Warning and Fatal
            // all go to Warn with the message text only.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(message, logEvent.Exception);
            else if (logEvent.Level == LogEventLevel.Error)
                PluginContext.Log.Error(message);
            else if (logEvent.Level == LogEventLevel.Information)
                PluginContext.Log.Info(message);
            else
                PluginContext.Log.Warn(message);
        }
    }
}

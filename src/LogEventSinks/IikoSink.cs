using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(
            IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(
            LogEvent logEvent)
        {
            // Rendering happens once here, using the provider given at construction.
            var renderedMessage = logEvent.RenderMessage(_formatProvider);

            // This check must stay before the plain Error branch, otherwise errors would lose
            // their exception in the host log. Fatal is logged as Error too.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(renderedMessage, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(renderedMessage);
                return;
            }

            // Only Information maps to Info; Verbose, Debug and Warning all fall through to Warn.
            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(renderedMessage);
                return;
            }

            Resto.Front.Api.PluginContext.Log.Warn(renderedMessage);
        }
    }
}

/*
 * Lets a Serilog logger setup call IikoSink as a sink option, so logged events are passed to the
 * host log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider reaches the sink unchanged and is used when each message is
            // rendered.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}

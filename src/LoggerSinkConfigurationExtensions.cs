/*
 * Lets Serilog's WriteTo configuration add the iiko sink, passing along an optional format
 * provider.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null) => loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
}

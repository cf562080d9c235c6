/*
 * Sends a start message and then each standard-input line to IikoSink, passing it the culture
 * named by the first argument, if one is given.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;
using Serilog.Events;

CultureInfo culture = args.Length > 0 ? new CultureInfo(args[0]) : null;
ILogger logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(culture).CreateLogger();
logger.Information("{PluginName:l} {ReleaseVersion:l} started on {Today:d}", Consts.PluginName, Consts.ReleaseVersion,
    DateTime.Today);

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] fields = line.Split('|');
    // Each line is level|message|exception text, where the level must name a LogEventLevel and the
    // exception text is optional.
    logger.Write(Enum.Parse<LogEventLevel>(fields[0]), fields.Length > 2 ? new Exception(fields[2]) : null, fields[1]);
}

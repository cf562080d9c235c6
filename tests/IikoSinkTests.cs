/*
 * Checks IikoSink by capturing standard output, where the host plugin log prints its entries, and
 * comparing the captured lines with the expected level-prefixed text.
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
        /// <summary>
        /// Runs write against a Verbose logger on IikoSink while Console.Out is redirected, and
        /// returns the captured lines.
        /// </summary>
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                // Restored in finally so a throwing write cannot leave later output redirected.
                Console.SetOut(original);
            }
            // RemoveEmptyEntries drops the empty piece after the last newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EventsReachTheHostLogUnderTheirLevel()
        {
            string[] entries = HostLog(null, logger =>
            {
                logger.Information("Shift {Number} opened", 7);
                logger.Error(new Exception("paper out"), "Printer failed");
                logger.Error("Printer offline");
                logger.Warning(new Exception("low paper"), "Paper low");
            });

            // The Error exception's text follows its message, while the Warning's exception does
            // not appear in the entry.
            Assert.Equal(new[]
            {
                "Info: Shift 7 opened",
                "Error: Printer failed System.Exception: paper out",
                "Error: Printer offline",
                "Warn: Paper low",
            }, entries);
        }

        [Fact]
        public void FormatProviderRendersPropertyValues()
        {
            string[] entries = HostLog(new CultureInfo("de-DE"), logger => logger.Information("Total {Total}", 12.5));

            // de-DE uses a comma as its decimal separator, so 12.5 renders as 12,5.
            Assert.Equal(new[] { "Info: Total 12,5" }, entries);
        }
    }
}

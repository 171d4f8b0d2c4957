/*
 * Tests the sink by pointing standard output, where the host log prints its lines, at a buffer,
 * logging through a verbose logger on the sink, and comparing the captured line with the expected
 * text.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void RendersWithTheFormatProviderIntoTheHostLog()
        {
            // German formatting renders the decimal 1.5 as 1,5, so this expected line shows the
            // provider reaches rendering.
            var output = Capture(new CultureInfo("de-DE"), log => log.Information("Total {Amount}", 1.5m));

            Assert.Equal("INFO Total 1,5", output);
        }

        [Theory]
        [InlineData(LogEventLevel.Error, true, "ERROR m System.Exception: boom")]
        [InlineData(LogEventLevel.Error, false, "ERROR m")]
        [InlineData(LogEventLevel.Information, false, "INFO m")]
        [InlineData(LogEventLevel.Warning, false, "WARN m")]
        [InlineData(LogEventLevel.Fatal, true, "WARN m")]
        [InlineData(LogEventLevel.Debug, false, "WARN m")]
        public void MapsLevelsToTheHostLog(LogEventLevel level, bool withException, string expected)
        {
            var output = Capture(null, log => log.Write(level, withException ? new Exception("boom") : null, "m"));

            Assert.Equal(expected, output);
        }

        private static string Capture(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                // Restored in finally so a failing write cannot leave later output going into this
                // buffer.
                Console.SetOut(console);
            }
            return output.ToString().TrimEnd();
        }
    }
}

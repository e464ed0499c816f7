/*
 * Captures console output, where the plugin log prints each call, to check the lines IikoSink
 * produces for each level, and checks the release type constant.
 */
using System.Globalization;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class Tests
    {
        [Fact]
        public void IikoSinkSendsEachLevelToItsMethodRenderedWithTheFormatProvider()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // The Debug minimum lets the Debug event reach the sink, since Serilog's default
            // minimum is Information.
            var logger = new LoggerConfiguration().MinimumLevel.Debug()
                .WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();

            logger.Information("Total {Total}", 12.5);
            logger.Error("Failed");
            logger.Error(new InvalidOperationException("boom"), "Crashed");
            logger.Warning("Warn");
            logger.Debug("Debug");
            logger.Fatal(new InvalidOperationException("lost"), "Fatal");

            // de-DE renders 12.5 as 12,5, Debug maps to INFO and Fatal maps to ERROR; exceptions
            // that were never thrown have no stack trace, so each prints on one line.
            Assert.Equal(
                new[] { "INFO Total 12,5", "ERROR Failed", "ERROR Crashed System.InvalidOperationException: boom", "WARN Warn", "INFO Debug",
                    "ERROR Fatal System.InvalidOperationException: lost" },
                output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void DebugBuildIsDev()
        {
            Assert.Equal("dev", Consts.ReleaseType);
        }
    }
}

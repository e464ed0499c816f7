/*
 * Logs plugin constants at startup, a warning and two errors, one with an exception, through a
 * Serilog logger writing to IikoSink.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
logger.Information("{Plugin} {Version} ({ReleaseType}) started", Consts.PluginName, Consts.ReleaseVersion, Consts.ReleaseType);
logger.Warning("Printer is offline");
logger.Error("Order could not be saved");
logger.Error(new InvalidOperationException("Connection lost"), "Sync failed");

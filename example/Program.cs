/*
 * Sends information, debug and error events, the last with an exception, through a verbose Serilog
 * logger to the host-log sink.
 */
#:project ../src/Plugin.Extension.csproj
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Debug("Checking the till");
log.Error(new InvalidOperationException("Till is closed"), "Order failed");

/*
 * Writes sample entries at several levels, one with an exception, through the host-log sink,
 * rendering values with the culture named by the first argument.
 */
#:project ../src/Plugin.Extension.csproj
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

// With no argument, null is passed on to the sink.
var culture = args.Length > 0 ? new CultureInfo(args[0]) : null;
var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(culture).CreateLogger();

logger.Information("Order total {Total}", 1234.5);
logger.Warning("Printer is offline");
logger.Error("Payment failed");
logger.Error(new InvalidOperationException("Card declined"), "Payment failed");
logger.Fatal("Terminal stopped");

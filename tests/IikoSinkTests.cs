/*
 * Tests the sink by making the test class itself the host log, so that each ILog call records its
 * level word and message for the assertions to compare.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;
using Serilog.Events;
using Xunit;

public class IikoSinkTests : ILog
{
    private readonly List<string> _entries = new List<string>();
    private Exception _exception;

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets an empty list and points
    /// PluginContext.Log at itself.
    /// </summary>
    public IikoSinkTests() => PluginContext.Log = this;

    void ILog.Info(string message) => _entries.Add("Info " + message);
    void ILog.Warn(string message) => _entries.Add("Warn " + message);
    void ILog.Error(string message) => _entries.Add("Error " + message);
    /// <summary>
    /// Only this overload sets _exception, so _exception stays null unless the sink passes an
    /// exception on.
    /// </summary>
    void ILog.Error(string message, Exception exception)
    {
        _entries.Add("Error " + message);
        _exception = exception;
    }

    [Fact]
    public void RegisteredSinkRendersWithTheGivenCulture()
    {
        var logger = new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();

        logger.Information("Sum {Sum}", 1.5);

        // de-DE uses a comma as decimal separator, so 1.5 renders as 1,5.
        Assert.Equal(new[] { "Info Sum 1,5" }, _entries);
    }

    /// <summary>
    /// Verbose and Debug are expected on Warn, not Info.
    /// </summary>
    [Theory]
    [InlineData(LogEventLevel.Error, true, "Error")]
    [InlineData(LogEventLevel.Error, false, "Error")]
    [InlineData(LogEventLevel.Information, false, "Info")]
    [InlineData(LogEventLevel.Verbose, false, "Warn")]
    [InlineData(LogEventLevel.Debug, false, "Warn")]
    [InlineData(LogEventLevel.Warning, false, "Warn")]
    [InlineData(LogEventLevel.Fatal, true, "Error")]
    [InlineData(LogEventLevel.Fatal, false, "Error")]
    public void LevelsMapToHostLogMethods(LogEventLevel level, bool withException, string expected)
    {
        // Without Verbose as the minimum, the default Information minimum would drop the Verbose
        // and Debug cases.
        var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
        var exception = withException ? new InvalidOperationException() : null;

        logger.Write(level, exception, "m");

        Assert.Equal(new[] { expected + " m" }, _entries);
        Assert.Same(level >= LogEventLevel.Error ? exception : null, _exception);
    }
}

/*
 * Checks that handlers on the shared Logging instance hear each level until removed, and that
 * logging with none subscribed does not throw.
 */
using System.Collections.Generic;
using Xunit;

public class LoggingTests
{
	[Fact]
	public void HandlerHearsEachLevelUntilRemoved()
	{
		List<string> heard = new List<string>();
		Logging.LogEventHandler handler = (s, l) => heard.Add(l + ": " + s);
		Logging.Instance.Logged += handler;
		Logging.Instance.Log("a");
		Logging.Instance.LogWarn("b");
		Logging.Instance.LogError("c");
		Logging.Instance.Logged -= handler;
		// Logged after removal, so heard must not contain it.
		Logging.Instance.Log("d");
		Assert.Equal(new[] { "DEBUG: a", "WARNING: b", "ERROR: c" }, heard);
	}

	[Fact]
	public void LoggingWithNoHandlerDoesNotThrow()
	{
		Logging.Instance.Log("dropped");
	}
}

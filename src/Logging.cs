/*
 * Passes log messages to subscribers. Log, LogWarn and LogError tag the text with a level and hand
 * it to every handler on the Logged event of a lazily created shared instance; with no handlers, a
 * message is dropped.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class Logging
{
	public enum LogLevels
	{
		DEBUG,
		WARNING,
		ERROR
	}

	public delegate void LogEventHandler(string s, LogLevels l);

	private static Logging instance;

	private LogEventHandler loggedHandlers;

	public event LogEventHandler Logged
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			this.loggedHandlers += value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			this.loggedHandlers -= value;
		}
	}

	public static Logging Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new Logging();
			}
			return instance;
		}
	}

	public void Log(string s)
	{
		Raise(s, LogLevels.DEBUG);
	}

	public void LogWarn(string s)
	{
		Raise(s, LogLevels.WARNING);
	}

	public void LogError(string s)
	{
		Raise(s, LogLevels.ERROR);
	}

	private void Raise(string s, LogLevels l)
	{
		// Reading the field once into a local keeps the null check and the call on the same
		// delegate, even if a handler is removed in between.
		LogEventHandler handler = this.loggedHandlers;
		if (handler != null)
		{
			handler(s, l);
		}
	}
}

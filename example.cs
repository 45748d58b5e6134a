/*
 * Logs each argument to the console; -w or -e makes the following argument a warning or error.
 */
#:project src
Logging.Instance.Logged += (s, l) => Console.WriteLine(l + ": " + s);
for (int i = 0; i < args.Length; i++)
{
	if (args[i] == "-w")
	{
		Logging.Instance.LogWarn(args[++i]);
	}
	else if (args[i] == "-e")
	{
		Logging.Instance.LogError(args[++i]);
	}
	else
	{
		Logging.Instance.Log(args[i]);
	}
}

using System;
using System.IO;
using Xunit;

// The stand-ins' statics are shared, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Runs the start, as `dotnet run --project example` does, on lines of input.
static class Start
{
	// What the last run logged to standard error.
	public static string Log;

	// What the start printed, a line each.
	public static string[] With (params string[] input)
	{
		TextReader oldIn = Console.In;
		TextWriter oldOut = Console.Out, oldError = Console.Error;
		StringWriter output = new StringWriter (), log = new StringWriter ();
		Console.SetIn (new StringReader (string.Join ("\n", input)));
		Console.SetOut (output);
		Console.SetError (log);
		try {
			Program.Main ();
		} finally {
			Console.SetIn (oldIn);
			Console.SetOut (oldOut);
			Console.SetError (oldError);
		}
		Log = log.ToString ();
		return output.ToString ().Replace ("\r", "").Split ('\n');
	}

	// A game round of the area, mode and level, started with the objective panel's button.
	public static string[] Round (int area, int mode, int level, params string[] input)
	{
		string[] setup = {
			"set SceneNumber " + area, "set SMode_" + area + " " + mode, "set Levels" + area + " " + level,
			"load GamePlay", "click ObjectivePlayButton"
		};
		string[] all = new string[setup.Length + input.Length];
		setup.CopyTo (all, 0);
		input.CopyTo (all, setup.Length);
		return With (all);
	}
}

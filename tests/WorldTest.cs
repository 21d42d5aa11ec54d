using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The engine stand-in is one static world: each test starts from an empty one and reads what the
/// game printed.
/// </summary>
public abstract class WorldTest : IDisposable
{
	private TextWriter mConsole = Console.Out;
	private StringWriter mOutput = new StringWriter();

	protected WorldTest()
	{
		Application.Quit();
		PlayerPrefs.DeleteAll();
		Console.SetOut(mOutput);
	}

	public void Dispose()
	{
		Console.SetOut(mConsole);
	}

	protected string Output
	{
		get { return mOutput.ToString(); }
	}

	protected int Count(string line)
	{
		return Regex.Matches(Output, "^" + Regex.Escape(line) + "\r?$", RegexOptions.Multiline).Count;
	}
}

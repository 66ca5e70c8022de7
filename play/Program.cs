using System;
using UnityEngine;

// The start program: the host of the game's scenes in a terminal. It starts at `loading`, then reads one command a
// line from standard input (see README.md) and prints the labels that each one changed; it ends with its input.
public static class Program
{
	public static void Main()
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		Host host = new Host(Console.Out);
		host.Start();
		for (string line; (line = Console.ReadLine()) != null;)
		{
			Console.WriteLine("> " + line);
			host.Run(line);
		}
		PlayerPrefs.Save();
	}
}

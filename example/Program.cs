// Runs the app here: reads the host's commands from standard input, one a line, and prints the answers.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		PlayerPrefs.path = "PlayerPrefs.json";
		var host = new Host();
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit") {
			Console.Write(host.Run(line));
		}
		PlayerPrefs.Save();
	}
}

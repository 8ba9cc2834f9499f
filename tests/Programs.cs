using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using CCDC_Elbrus;
using Xunit;

// The programs share the display, and xdotool finds their windows by name.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	// Both programs with their stand-ins, installed in a folder of their own whose name has a space.
	class Programs : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "Elbrus " + Guid.NewGuid().ToString("N"));
		readonly List<Process> started = new List<Process>();

		public Programs()
		{
			Directory.CreateDirectory(Folder);
			foreach (string pattern in new[] { "CCDC_Elbrus.exe*", "Elbrus_sync_cfg.exe*", "libkernel32.so", "System.*.dll" }) {
				foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, pattern)) {
					File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
				}
			}
		}

		// The INI file as both programs name it.
		public IniFile Ini => new IniFile(Folder + "\\Elbrus_sync.ini");

		public Process Start(string program, params string[] environment)
		{
			var start = new ProcessStartInfo("mono", program) { WorkingDirectory = Folder, UseShellExecute = false, RedirectStandardOutput = true };
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			foreach (string setting in environment) {
				start.EnvironmentVariables[setting.Split('=')[0]] = setting.Split('=')[1];
			}
			started.Add(Process.Start(start));
			return started[started.Count - 1];
		}

		// What the program printed, once it has ended.
		public static string Output(Process process)
		{
			Ended(process, 60000);
			return process.StandardOutput.ReadToEnd();
		}

		static void Ended(Process process, int milliseconds)
		{
			bool ended = process.WaitForExit(milliseconds);
			if (!ended) {
				process.Kill();
			}
			Assert.True(ended, process.StartInfo.FileName + " " + process.StartInfo.Arguments + " did not end");
		}

		// The first window with that name (a regular expression), once it shows.
		public static string Window(string name) => XDo("search", "--sync", "--name", name).Split('\n')[0];

		public static void Closed(string name)
		{
			for (int wait = 0; wait < 300 && XDo("search", "--name", name) != ""; wait++) {
				System.Threading.Thread.Sleep(100);
			}
		}

		// Mono takes a moment to move the focus to what was clicked.
		public static void Click(string name) => XDo("mousemove", "--window", Window(name), "5", "5", "click", "1", "sleep", "0.5");

		public static string XDo(params string[] arguments)
		{
			var xdotool = Process.Start(new ProcessStartInfo("xdotool", string.Join(" ", Array.ConvertAll(arguments, a => "\"" + a + "\""))) { UseShellExecute = false, RedirectStandardOutput = true });
			Ended(xdotool, 30000);
			return xdotool.StandardOutput.ReadToEnd().Trim();
		}

		public void Dispose()
		{
			foreach (Process program in started) {
				if (!program.HasExited) {
					program.Kill();
				}
			}
			Directory.Delete(Folder, true);
		}
	}
}

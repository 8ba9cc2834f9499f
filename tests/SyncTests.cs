/*
 * Each test writes a configuration through Configured, runs CCDC_Elbrus.exe with mount values
 * passed as NAME=value arguments, and checks the lines it prints for camera, document, solver and
 * mount steps. The tests cover a plain sync, a guider run with dome wait, calibration and a second
 * pass, the pier-side check, and a mount that refuses to connect.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;
using static Tests.Programs;

namespace Tests
{
	public class SyncTests
	{
		// A saved configuration: main camera, 7 s, binning 2, filter 3, 5x5 fixed-angle search.
		static Programs Configured(params string[] changes)
		{
			var programs = new Programs();
			var ini = programs.Ini;
			foreach (string setting in new[] { "SyncMode/SyncImg=" + programs.Folder + "\\IMAGE_TO_SOLVE.FIT", "SyncMode/SidePier=" + programs.Folder + "\\SideOfPier.txt",
				"SyncMode/OnlyFlip=False", "SyncMode/WaitDome=False", "SyncMode/TimeDome=0", "SyncMode/Sync2=False", "Camera/Camara=Principal", "Camera/Tiempo=7",
				"Camera/Calibrar=False", "Camera/BN=2", "Camera/Filtro=3", "Elbrus/TipoVentana=1", "Elbrus/ZonaBusca=1", "Telescope/Telescopio=StandIn.Telescope" }.Concat(changes)) {
				// Splitting on '/' and '=' gives the section and key, and the value is everything
				// after the first '=', so "Camera/BN=2" writes BN=2 under Camera. The overrides in
				// changes come after the defaults and so replace them.
				ini.WriteValue(setting.Split('/')[0], setting.Split('/', '=')[1], setting.Substring(setting.IndexOf('=') + 1));
			}
			return programs;
		}

		[Fact]
		public void SyncRunSlewsBackToTheStartingCoordinates()
		{
			using (var programs = Configured()) {
				string output = Output(programs.Start("CCDC_Elbrus.exe", "MOUNT_RA=5.5", "MOUNT_DEC=-20.25"));
				string image = programs.Folder + "\\IMAGE_TO_SOLVE.FIT";
				Assert.Contains("camera: expose 7 s, filter 3, Main chip, binning 2x2", output);
				Assert.Contains("document: save mxFITS " + image, output);
				Assert.Contains("solver: " + image + " solved, zone 1, window 1, coordinates from 1", output);
				// The slew back to the given coordinates must be the last line printed.
				Assert.EndsWith("mount: slew to RA 5.5 Dec -20.25", output.Trim());
				Assert.DoesNotContain("calibrate", output);
				// The saved image must begin with the FITS SIMPLE keyword.
				Assert.StartsWith("SIMPLE  =                    T", File.ReadAllText(Path.Combine(programs.Folder, "IMAGE_TO_SOLVE.FIT")));
			}
		}

		[Fact]
		public void GuiderRunWaitsForTheDomeCalibratesAndSyncsTwice()
		{
			using (var programs = Configured("Camera/Camara=Autoguiado", "Camera/BN=3", "Camera/Calibrar=True", "SyncMode/Sync2=True", "SyncMode/WaitDome=True", "SyncMode/TimeDome=2")) {
				var run = Stopwatch.StartNew();
				string output = Output(programs.Start("CCDC_Elbrus.exe", "MOUNT_RA=1", "MOUNT_DEC=2"));
				// Two seconds for the dome, then ten after each of the two solved passes.
				Assert.InRange(run.Elapsed.TotalSeconds, 22, 60);
				// The guider chip reports filter -1 even though Filtro is set to 3.
				Assert.Equal(2, Count(output, "camera: expose 7 s, filter -1, Guider chip, binning 3x3"));
				Assert.Equal(2, Count(output, "camera: calibrate"));
				Assert.Equal(2, Count(output, "mount: slew to RA 1 Dec 2"));
			}
		}

		[Fact]
		public void OnlyFlipSyncsWhenTheMountChangedSides()
		{
			using (var programs = Configured("SyncMode/OnlyFlip=True")) {
				File.WriteAllText(Path.Combine(programs.Folder, "SideOfPier.txt"), "0");
				// The stored side 0 and the mount side 1 differ, so a full sync runs; the later
				// run at side 0 must neither expose nor slew.
				Assert.Contains("mount: slew", Output(programs.Start("CCDC_Elbrus.exe", "MOUNT_PIERSIDE=1")));
				string sameSide = Output(programs.Start("CCDC_Elbrus.exe", "MOUNT_PIERSIDE=0"));
				Assert.DoesNotContain("expose", sameSide);
				Assert.DoesNotContain("mount: slew", sameSide);
			}
		}

		[Fact]
		public void MountSwitchedOffEndsBeforeExposing()
		{
			using (var programs = Configured()) {
				var sync = programs.Start("CCDC_Elbrus.exe", "MOUNT_OFF=1");
				// "Error en conexión al telescopio", titled with the program's name.
				Window("^CCDC_Elbrus$");
				// Return closes the dialog, so the program can end and its output can be read.
				XDo("key", "Return");
				string output = Output(sync);
				Assert.Contains("mount: connect refused", output);
				Assert.DoesNotContain("camera", output);
			}
		}

		/// <summary>
		/// Each match removes line.Length characters, so two matches of a 10-character line shorten
		/// the text by 20 and give 2.
		/// </summary>
		static int Count(string text, string line) => (text.Length - text.Replace(line, "").Length) / line.Length;
	}
}

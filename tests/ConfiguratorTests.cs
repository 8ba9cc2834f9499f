/*
 * Drives the configurator through its window with xdotool, using the Programs helpers, and then
 * checks what it saved. One test chooses a driver and settings and reads back the INI file and the
 * two generated scripts. The other saves with no driver chosen and checks that no INI file
 * appears.
 */
using System.IO;
using Xunit;
using static Tests.Programs;

namespace Tests
{
	public class ConfiguratorTests
	{
		[Fact]
		public void SaveWritesWhatTheSyncProgramReads()
		{
			using (var programs = new Programs()) {
				var configurator = programs.Start("Elbrus_sync_cfg.exe");
				Click("^Selec\\.$");
				// Moves the pointer into the chooser prompt so that the typed ProgID goes there;
				// Return accepts it.
				XDo("mousemove", "--window", Window("^Chooser Telescope$"), "20", "20");
				XDo("type", "StandIn.Telescope");
				XDo("key", "Return");
				// Waits up to 30 seconds (300 checks, 100 ms apart) for the prompt to go before
				// the next click.
				Closed("^Chooser Telescope$");
				// "En todo el cielo", two below the preset dual-angle search; 2x2 binning; filter 3.
				Click("^5x5 grados .*ngulo dual$");
				XDo("key", "Down", "Down");
				Click("^1x1$");
				XDo("key", "Down");
				Click("^0$");
				// Three below 0 gives the filter 3 checked below.
				XDo("key", "Down", "Down", "Down");
				Click("^Realizar doble");
				Click("^Configurar$");
				// Waits up to 60 seconds for the configurator to end, failing otherwise, so saving
				// must also close it.
				Output(configurator);

				var ini = programs.Ini;
				Assert.Equal("0", ini.ReadValue("Elbrus", "TipoVentana"));
				Assert.Equal("3", ini.ReadValue("Elbrus", "ZonaBusca"));
				Assert.Equal("2", ini.ReadValue("Camera", "BN"));
				Assert.Equal("3", ini.ReadValue("Camera", "Filtro"));
				Assert.Equal("Principal", ini.ReadValue("Camera", "Camara"));
				// Tiempo and the dome values below are not touched in the dialog, so they are what
				// the form shows unedited.
				Assert.Equal("10", ini.ReadValue("Camera", "Tiempo"));
				Assert.Equal("True", ini.ReadValue("SyncMode", "Sync2"));
				Assert.Equal("False", ini.ReadValue("SyncMode", "WaitDome"));
				Assert.Equal("0", ini.ReadValue("SyncMode", "TimeDome"));
				Assert.Equal(programs.Folder + "\\IMAGE_TO_SOLVE.FIT", ini.ReadValue("SyncMode", "SyncImg"));
				Assert.Equal("StandIn.Telescope", ini.ReadValue("Telescope", "Telescopio"));
				// Quoted within the string, so that the shell runs it from a folder with a space.
				Assert.Contains("\"\"\"" + programs.Folder + "\\CCDC_Elbrus.exe\"\"\"", File.ReadAllText(Path.Combine(programs.Folder, "Elbrus_sync.vbs")));
				string sideOfPier = File.ReadAllText(Path.Combine(programs.Folder, "SideOfPier.vbs"));
				Assert.Contains("\"" + programs.Folder + "\\SideOfPier.txt\"", sideOfPier);
				Assert.Contains("CreateObject(\"StandIn.Telescope\")", sideOfPier);
				// The side is written whether or not the mount can set it.
				Assert.EndsWith("End If\nSide = Telescopio.SideOfPier\nTextFile.Write(Side)\n", sideOfPier);
			}
		}

		[Fact]
		public void SaveWithNoDriverWritesNothing()
		{
			using (var programs = new Programs()) {
				var configurator = programs.Start("Elbrus_sync_cfg.exe");
				Click("^Configurar$");
				// The error box, titled with the program's name.
				Window("^Elbrus_sync_cfg$");
				XDo("key", "Return");
				// Dismissing the error leaves the configurator open, so the test ends it itself.
				Assert.False(configurator.HasExited);
				configurator.Kill();
				configurator.WaitForExit();
				Assert.False(File.Exists(Path.Combine(programs.Folder, "Elbrus_sync.ini")));
			}
		}
	}
}

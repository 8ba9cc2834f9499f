/*
 * Collects the sync settings from the form, writes them to Elbrus_sync.ini in the program's
 * folder, then writes two VBScript files there and ends the process. btnSelect_Click picks the
 * telescope through the ASCOM chooser and stores its driver id in Telescopio. Configurar_Click
 * refuses to continue until that id is set. It then maps the form's choices to keys in the
 * SyncMode, Camera, Elbrus and Telescope sections. Every output path is built from Path, so all
 * files land beside the executable.
 */
#pragma warning disable
using System;
using CCDC_Elbrus;

namespace Elbrus_sync_cfg
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Folder of the running assembly, used as the base for the ini, image, text and script
		/// paths.
		/// </summary>
		private string Path;
		/// <summary>
		/// ASCOM driver id chosen in btnSelect_Click; it stays null until a telescope is chosen.
		/// </summary>
		private object Telescopio;
		public Form1()
		{
			Load += Form1_Load;
			//fichero de inicio
			Path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			this.InitializeComponent();
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		private void Form1_Load(object sender, global::System.EventArgs e)
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
		private void Configurar_Click(object sender, global::System.EventArgs e)
		{
			// The VB comparison treats a null object as an empty string, so both an unset and an
			// empty selection stop here.
			if (global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(Telescopio, "", false)) {
				global::Microsoft.VisualBasic.Interaction.MsgBox("ERROR: Debe seleccionar telescopio");
				return;
			}
			object Imagen;
			string FileIni = Path + "\\" + "Elbrus_sync.ini";
			IniFile MyIni = new IniFile(FileIni);
			Imagen = Path + "\\" + "IMAGE_TO_SOLVE.FIT";
			MyIni.WriteValue("SyncMode", "SyncImg", Convert.ToString(Imagen));
			object PierTxt = Path + "\\" + "SideOfPier.txt";
			MyIni.WriteValue("SyncMode", "SidePier", Convert.ToString(PierTxt));
			//cámara a utilizar
			if (Imager.SelectedIndex == 0) {
				MyIni.WriteValue("Camera", "Camara", "Principal");
			} else {
				MyIni.WriteValue("Camera", "Camara", "Autoguiado");
			}
			//tipos de búsqueda
			object Campo = CampoBusqueda.SelectedIndex;
			object VentanaBusqueda, ZonaBusqueda;
			if (object.Equals(Campo, 0)) //5x5
			{
				VentanaBusqueda = 1;
				ZonaBusqueda = 1;
			} else if (object.Equals(Campo, 1)) {
				//2x2
				VentanaBusqueda = 2;
				ZonaBusqueda = 1;
			} else if (object.Equals(Campo, 2)) {
				//Dual
				VentanaBusqueda = 3;
				ZonaBusqueda = 1;
			} else if (object.Equals(Campo, 3)) {
				VentanaBusqueda = 0;
				ZonaBusqueda = 2;
			} else if (object.Equals(Campo, 4)) {
				VentanaBusqueda = 0;
				ZonaBusqueda = 3;
			} else if (object.Equals(Campo, 5)) {
				VentanaBusqueda = 0;
				ZonaBusqueda = 4;
			} else if (object.Equals(Campo, 6)) {
				VentanaBusqueda = 0;
				ZonaBusqueda = 8;
			} else if (object.Equals(Campo, 7)) {
				VentanaBusqueda = 0;
				ZonaBusqueda = 9;
			} else {
				//Por defecto
				VentanaBusqueda = 3;
				ZonaBusqueda = 1;
			}
			MyIni.WriteValue("Elbrus", "TipoVentana", Convert.ToString(VentanaBusqueda));
			MyIni.WriteValue("Elbrus", "ZonaBusca", Convert.ToString(ZonaBusqueda));
			MyIni.WriteValue("Telescope", "Telescopio", Convert.ToString(Telescopio));
			MyIni.WriteValue("Camera", "Tiempo", Convert.ToString(Exposicion.Value));
			// The list position becomes a 1-based binning factor, so "2x2" at index 1 writes 2. An
			// unselected list writes 0.
			MyIni.WriteValue("Camera", "BN", Convert.ToString(checked(Binning.SelectedIndex + 1)));
			MyIni.WriteValue("Camera", "Modo", Convert.ToString(1));
			// The free text of the combo is written unchanged, so a value typed outside the list
			// is stored as typed.
			MyIni.WriteValue("Camera", "Filtro", Filtro.Text);
			//si se calibran flat y dark...
			if (Calibrar.Checked) {
				MyIni.WriteValue("Camera", "Calibrar", Convert.ToString(true));
			} else {
				MyIni.WriteValue("Camera", "Calibrar", Convert.ToString(false));
			}
			if (OnFlip.Checked) {
				MyIni.WriteValue("SyncMode", "OnlyFlip", Convert.ToString(true));
			} else {
				MyIni.WriteValue("SyncMode", "OnlyFlip", Convert.ToString(false));
			}
			if (EsperaCupula.Checked) {
				MyIni.WriteValue("SyncMode", "WaitDome", Convert.ToString(true));
				MyIni.WriteValue("SyncMode", "TimeDome", Convert.ToString(TiempoCupula.Value));
			} else {
				MyIni.WriteValue("SyncMode", "WaitDome", Convert.ToString(false));
				// TimeDome is forced to 0 when waiting is off, whatever the numeric control shows.
				MyIni.WriteValue("SyncMode", "TimeDome", Convert.ToString(0));
			}
			if (DobleSync.Checked) {
				MyIni.WriteValue("SyncMode", "Sync2", Convert.ToString(true));
			} else {
				MyIni.WriteValue("SyncMode", "Sync2", Convert.ToString(false));
			}
			//Escribe fichero de lanzamiento del programa, para evitar problemas en mono
			string FileLanza;
			FileLanza = Path + "\\" + "Elbrus_sync.vbs";
			// StreamWriter replaces any existing launcher file.
			global::System.IO.StreamWriter SWLanza = new global::System.IO.StreamWriter(FileLanza);
			SWLanza.WriteLine("' --------------------------");
			SWLanza.WriteLine("' Launcher - Elbrus_sync 6.0");
			SWLanza.WriteLine("' ");
			SWLanza.WriteLine("' By J. Ortega");
			SWLanza.WriteLine("' --------------------------");
			// The tripled quotes leave literal quotes around the executable path inside the
			// VBScript string, so WshShell.Run keeps a path with spaces as one command.
			SWLanza.WriteLine("Const CCDC_Elbrus = \"\"\"" + Path + "\\" + "CCDC_Elbrus.exe\"\"\"");
			SWLanza.WriteLine("Dim WshShell, Return");
			SWLanza.WriteLine("Set WshShell = WScript.CreateObject(\"WScript.Shell\")");
			// Runs the executable with a hidden window and waits for it to finish.
			SWLanza.WriteLine("Return = WshShell.Run(CCDC_Elbrus, 0, True)");
			SWLanza.WriteLine("Set WshShell = Nothing");
			SWLanza.Close();
			//Escribe fichero de lanzamiento de la lectura del lado del pier, para evitar problemas en mono
			string FileLanza2;
			FileLanza2 = Path + "\\" + "SideOfPier.vbs";
			global::System.IO.StreamWriter SWLanza2 = new global::System.IO.StreamWriter(FileLanza2);
			SWLanza2.WriteLine("' ------------------------------");
			SWLanza2.WriteLine("' Side of pier - Elbrus_sync 6.0");
			SWLanza2.WriteLine("' ");
			SWLanza2.WriteLine("' By J. Ortega");
			SWLanza2.WriteLine("' ------------------------------");
			SWLanza2.WriteLine("Const SidePier = \"" + Path + "\\" + "SideOfPier.txt\"");
			SWLanza2.WriteLine("Const ForWriting = 2");
			SWLanza2.WriteLine("Dim Telescopio, FSO, TextFile, side");
			SWLanza2.WriteLine("Set FSO = CreateObject(\"Scripting.FileSystemObject\")");
			SWLanza2.WriteLine("Set TextFile = FSO.OpenTextFile (SidePier, ForWriting, True)");
			// Embeds the chosen driver id as the COM ProgID. The script then writes the mount's
			// SideOfPier value to the same SideOfPier.txt path stored under SidePier.
			SWLanza2.WriteLine("Set Telescopio = CreateObject(" + "\"" + Telescopio + "\"" + ")");
			SWLanza2.WriteLine("Telescopio.Connected = True");
			SWLanza2.WriteLine("if Not Telescopio.Connected Then");
			SWLanza2.WriteLine("   WScript.echo \"Error en conexión al telescopio\"");
			SWLanza2.WriteLine("   WScript.Quit");
			SWLanza2.WriteLine("End If");
			SWLanza2.WriteLine("Side = Telescopio.SideOfPier");
			SWLanza2.WriteLine("TextFile.Write(Side)");
			SWLanza2.Close();
			// Ends the whole process once both scripts are written, which also closes the form.
			Environment.Exit(0);
		}
		private void btnSelect_Click(object sender, global::System.EventArgs e)
		{
			ASCOM.Utilities.Chooser Selector = new ASCOM.Utilities.Chooser();
			Selector.DeviceType = "Telescope";
			// Passing the current id lets the chooser preselect it. Driver only displays the
			// result; Configurar_Click reads Telescopio, not the text box.
			Telescopio = Selector.Choose(Convert.ToString(Telescopio));
			Driver.Clear();
			Driver.AppendText(Convert.ToString(Telescopio));
		}
	}
}

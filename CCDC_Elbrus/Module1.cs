/*
 * Runs one telescope sync job set up from Elbrus_sync.ini beside the executable. IniFile reads the
 * keys through the Windows private-profile API, and Main uses those strings to drive late-bound
 * COM objects. It connects the telescope and camera and notes the mount's current coordinates. It
 * can also check whether the pier side changed since a saved value. Then for one or two passes it
 * exposes, saves a FITS image to the path the solver reads, runs the solver and, when solved,
 * slews back to the noted coordinates.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace CCDC_Elbrus {

#pragma warning disable 8002

    /// <summary>
    /// Holds only the file path; each read or write goes straight to the file through kernel32, so
    /// nothing is cached between calls.
    /// </summary>
    public class IniFile {
        private string _Path;

        /// <summary>
        /// The ANSI entry point is bound, and VBByRefStr marshals each string by reference, which
        /// is why callers pass locals with ref.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetPrivateProfileString([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpKeyName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpDefault, StringBuilder lpReturnedString, int nSize, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpFileName);

        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int WritePrivateProfileString([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpKeyName,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpString, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpFileName);

        public string Path {
            get {
                return _Path;
            }
            set {
                _Path = value;
            }
        }

        public IniFile(string IniPath) {
            _Path = IniPath;
        }

        /// <summary>
        /// A missing section or key yields the empty default, so callers get "" rather than null.
        /// The 255-character buffer caps the result, and longer values come back truncated.
        /// </summary>
        public string ReadValue(string section, string key) {
            StringBuilder stringBuilder = new StringBuilder(255);
            string defaultValue = "";
            // A property cannot be passed by ref, so Path is copied to a local and stored back
            // after the call.
            string path = Path;
            IniFile.GetPrivateProfileString(ref section, ref key, ref defaultValue, stringBuilder, stringBuilder.Capacity, ref path);
            Path = path;
            return stringBuilder.ToString();
        }

        public void WriteValue(string section, string key, string value) {
            string path = Path;
            IniFile.WritePrivateProfileString(ref section, ref key, ref value, ref path);
            Path = path;
        }
    }

    [StandardModule]
    internal sealed class Module1 {

        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static void Main() {
            // The INI is looked up next to the executing assembly, not in the current working
            // directory.
            string iniPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Elbrus_sync.ini";
            IniFile ini = new IniFile(iniPath);
            object syncImage = ini.ReadValue("SyncMode", "SyncImg");
            object sidePierFile = ini.ReadValue("SyncMode", "SidePier");
            // A flag is true only for the exact text "True": the comparison is case-sensitive, so
            // "true" or a missing key gives false.
            object onlyFlip = Operators.CompareString(ini.ReadValue("SyncMode", "OnlyFlip"), "True", false) == 0;
            object waitDome = Operators.CompareString(ini.ReadValue("SyncMode", "WaitDome"), "True", false) == 0;
            object domeTime = ini.ReadValue("SyncMode", "TimeDome");
            object doubleSync = Operators.CompareString(ini.ReadValue("SyncMode", "Sync2"), "True", false) == 0;
            object cameraType = ini.ReadValue("Camera", "Camara");
            object exposureTime = ini.ReadValue("Camera", "Tiempo");
            object calibrate = Operators.CompareString(ini.ReadValue("Camera", "Calibrar"), "True", false) == 0;
            object binning = ini.ReadValue("Camera", "BN");
            object filter = ini.ReadValue("Camera", "Filtro");
            object windowType = ini.ReadValue("Elbrus", "TipoVentana");
            object skyZone = ini.ReadValue("Elbrus", "ZonaBusca");
            // The telescope ProgID comes from the INI; the object must expose Connected,
            // RightAscension, Declination, SideOfPier and SlewToCoordinates.
            object telescope = RuntimeHelpers.GetObjectValue(Interaction.CreateObject(ini.ReadValue("Telescope", "Telescopio"), ""));
            NewLateBinding.LateSet(telescope, null, "Connected", new object[] { true }, null, null);
            // Connected is read back after being set to confirm the link; on failure the app ends
            // here, before any camera work.
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(telescope, null, "Connected", new object[0], null, null, null)))) {
                Interaction.MsgBox("Error en conexión al telescopio", MsgBoxStyle.OkOnly, null);
                ProjectData.EndApp();
            }
            // Read once before any exposure; every slew after a successful solve goes back to
            // these values.
            object rightAscension = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(telescope, null, "RightAscension", new object[0], null, null, null));
            object declination = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(telescope, null, "Declination", new object[0], null, null, null));
            object pierSideChanged = false;
            if (Conversions.ToBoolean(onlyFlip)) {
                object fileSystem = RuntimeHelpers.GetObjectValue(Interaction.CreateObject("Scripting.FileSystemObject", ""));
                // The arguments are the file path, read mode (1) and create-if-missing. An empty
                // file gives no saved side, read as "".
                object[] openArgs = new object[] { sidePierFile, 1, true };
                // Only the path argument is marked for copy-back, so a late-bound change to it is
                // written into sidePierFile.
                bool[] openCopyBack = new bool[] { true, false, false };
                object textStream = NewLateBinding.LateGet(fileSystem, null, "OpenTextFile", openArgs, null, null, openCopyBack);
                if (openCopyBack[0]) {
                    sidePierFile = RuntimeHelpers.GetObjectValue(openArgs[0]);
                }
                object savedPierSide = Conversions.ToBoolean(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(textStream), null, "AtEndOfStream", new object[0], null, null, null)) ? "" : RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(textStream), null, "ReadLine", new object[0], null, null, null));
                NewLateBinding.LateCall(textStream, null, "Close", new object[0], null, null, null, true);
                pierSideChanged = false;
                // This counts as a flip only if a side was saved and the mount's current SideOfPier
                // differs from that integer.
                if (Operators.ConditionalCompareObjectNotEqual(savedPierSide, "", false) && Operators.ConditionalCompareObjectNotEqual(Conversions.ToInteger(savedPierSide), NewLateBinding.LateGet(telescope, null, "SideOfPier", new object[0], null, null, null), false)) {
                    pierSideChanged = true;
                }
            }
            object camera = RuntimeHelpers.GetObjectValue(Interaction.CreateObject("MaxIm.CCDCamera", ""));
            NewLateBinding.LateSet(camera, null, "LinkEnabled", new object[] { true }, null, null);
            // Same connect-then-verify pattern as the telescope; a failed link ends the app.
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(camera, null, "LinkEnabled", new object[0], null, null, null)))) {
                Interaction.MsgBox("Error en conexión a cámara", MsgBoxStyle.OkOnly, null);
                ProjectData.EndApp();
            }
            MaxIm.Application application = (MaxIm.Application)Interaction.CreateObject("MaxIm.Application", "");
            // The exact value "Principal" selects the main imager's BinX/BinY; any other value
            // drives the guider, and the same test picks the exposure path below. BN must be
            // numeric for ToInteger.
            if (Operators.ConditionalCompareObjectEqual(cameraType, "Principal", false)) {
                NewLateBinding.LateSet(camera, null, "BinX", new object[] { Conversions.ToInteger(binning) }, null, null);
                NewLateBinding.LateSet(camera, null, "BinY", new object[] { Conversions.ToInteger(binning) }, null, null);
            }
            else {
                NewLateBinding.LateSet(camera, null, "GuiderBinning", new object[] { Conversions.ToInteger(binning) }, null, null);
            }
            if (Conversions.ToBoolean(waitDome)) {
                // TimeDome is in seconds: "30" gives 30 * 1000 = 30000 ms of blocking wait before
                // the solver is set up.
                NewLateBinding.LateCall(null, typeof(System.Threading.Thread), "Sleep", new object[] { Operators.MultiplyObject(domeTime, 1000) }, null, null, null, true);
            }
            object solver = RuntimeHelpers.GetObjectValue(Interaction.CreateObject("Elbrus.ImageSolver", ""));
            NewLateBinding.LateSet(solver, null, "EstimatedCoordinatesFrom", new object[] { 1 }, null, null);
            NewLateBinding.LateSet(solver, null, "SkyZone", new object[] { skyZone }, null, null);
            NewLateBinding.LateSet(solver, null, "SkyWindowType", new object[] { windowType }, null, null);
            // The solver reads the same path each pass saves to, so the save must finish before
            // Analyze runs.
            NewLateBinding.LateSet(solver, null, "ImagePath", new object[] { syncImage }, null, null);
            object passes = 1;
            // Sync2 doubles the passes; each pass, exposed or skipped, takes one off the count.
            if (Conversions.ToBoolean(doubleSync)) {
                passes = 2;
            }
            while (true) {
                // A pass skips exposure only when OnlyFlip is set and no flip was found. With
                // OnlyFlip and Sync2 both true and no flip, passes goes 2, 1, 0 and the loop ends
                // without exposing.
                if (!Conversions.ToBoolean(Operators.OrObject(Operators.NotObject(onlyFlip), pierSideChanged))) {
                    passes = Operators.SubtractObject(passes, 1);
                }
                else {
                    if (!Operators.ConditionalCompareObjectEqual(cameraType, "Principal", false)) {
                        // Exposure time comes from Tiempo; the empty loop then polls GuiderRunning
                        // with no pause or timeout until the guider exposure ends.
                        NewLateBinding.LateCall(camera, null, "GuiderExpose", new object[] { Conversions.ToInteger(exposureTime) }, null, null, null, true);
                        do {
                        }
                        while (Conversions.ToBoolean(NewLateBinding.LateGet(camera, null, "GuiderRunning", new object[0], null, null, null)));
                    }
                    else {
                        // Exposes for Tiempo with the filter index from Filtro, then polls
                        // ImageReady with no pause or timeout until the image is available.
                        NewLateBinding.LateCall(camera, null, "Expose", new object[] { Conversions.ToInteger(exposureTime), 1, Conversions.ToInteger(filter) }, null, null, null, true);
                        do {
                        }
                        while (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(camera, null, "ImageReady", new object[0], null, null, null))));
                    }
                    if (Conversions.ToBoolean(calibrate)) {
                        NewLateBinding.LateCall(camera, null, "Calibrate", new object[0], null, null, null, true);
                    }
                    // The MaxIm application's current document is taken as the new image. It is
                    // saved as FITS to SyncImg without auto-stretch and closed before the solver
                    // reads the file.
                    MaxIm.IDocument document = (MaxIm.IDocument)application.CurrentDocument;
                    document.SaveFile(RuntimeHelpers.GetObjectValue(syncImage), MaxIm.ImageFormatType.mxFITS, false, 1, RuntimeHelpers.GetObjectValue(Type.Missing));
                    document.Close();
                    NewLateBinding.LateCall(solver, null, "Analyze", new object[0], null, null, null, true);
                    // An unsolved image skips both the slew and the Sync2 wait, and the loop moves
                    // straight to the next pass.
                    if (Conversions.ToBoolean(NewLateBinding.LateGet(solver, null, "Solved", new object[0], null, null, null))) {
                        object[] slewArgs = new object[] { rightAscension, declination };
                        // Both coordinates are marked for copy-back, so any value the driver
                        // writes back replaces the captured target.
                        bool[] slewCopyBack = new bool[] { true, true };
                        NewLateBinding.LateCall(telescope, null, "SlewToCoordinates", slewArgs, null, null, slewCopyBack, true);
                        if (slewCopyBack[0]) {
                            rightAscension = RuntimeHelpers.GetObjectValue(slewArgs[0]);
                        }
                        if (slewCopyBack[1]) {
                            declination = RuntimeHelpers.GetObjectValue(slewArgs[1]);
                        }
                        if (Conversions.ToBoolean(doubleSync)) {
                            // With Sync2, the mount gets 10 s after the slew before the second
                            // exposure starts.
                            System.Threading.Thread.Sleep(10000);
                        }
                    }
                    passes = Operators.SubtractObject(passes, 1);
                }
                if (!Operators.ConditionalCompareObjectGreater(passes, 0, false)) {
                    break;
                }
            }
            // Dropping the references and forcing a collection makes the wrappers around the COM
            // objects collectable before the process exits.
            solver = null;
            telescope = null;
            camera = null;
            application = null;
            GC.Collect();
        }

    }
}

#pragma warning restore 8002

// Stand-in for MaxIm DL (a host program and its camera, which these machines lack): the
// camera's exposure becomes the application's current document, and the document saves
// itself as a minimal FITS file (a header with no data) recording that exposure.
// Compiled into CCDC_Elbrus itself, since MaxIm.IDocument is an embedded interop type.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace MaxIm {

    [ProgId("MaxIm.CCDCamera")]
    public class CCDCamera {
        private bool _LinkEnabled;

        // The host program's one open image, shared by the camera and the application.
        internal static Document LastImage;

        public short BinX { get; set; } = 1;
        public short BinY { get; set; } = 1;
        public short GuiderBinning { get; set; } = 1;
        // An exposure ends within the call: the image is ready and the guider stopped when it returns.
        public bool ImageReady { get; private set; }
        public bool GuiderRunning {
            get {
                return false;
            }
        }

        public bool LinkEnabled {
            get {
                return _LinkEnabled;
            }
            set {
                _LinkEnabled = value;
                Console.WriteLine("camera: link " + (value ? "on" : "off"));
            }
        }

        public void Expose(double Duration, short Light, short Filter) {
            LastImage = new Document(Duration, Filter, "Main", BinX, BinY);
            ImageReady = true;
        }

        public void GuiderExpose(double Duration) {
            LastImage = new Document(Duration, -1, "Guider", GuiderBinning, GuiderBinning);
        }

        public void Calibrate() {
            Console.WriteLine("camera: calibrate");
        }
    }

    [ProgId("MaxIm.Application")]
    public class ApplicationClass : Application {
        public object CurrentDocument {
            get {
                return CCDCamera.LastImage;
            }
        }
    }

    public class Document : IDocument {
        private double _Duration;
        private short _Filter;
        private string _Chip;
        private short _BinX;
        private short _BinY;

        internal Document(double Duration, short Filter, string Chip, short BinX, short BinY) {
            _Duration = Duration;
            _Filter = Filter;
            _Chip = Chip;
            _BinX = BinX;
            _BinY = BinY;
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "camera: expose {0} s, filter {1}, {2} chip, binning {3}x{4}", Duration, Filter, Chip, BinX, BinY));
        }

        public void SaveFile(object FilePath, ImageFormatType FileFormat, bool AutoStretch, object SizeFormat, object CompressionType) {
            // FITS: 80-character cards in blocks of 2880 bytes; NAXIS 0 means no data follows.
            StringBuilder header = new StringBuilder();
            foreach (string card in new string[] { Card("SIMPLE", "T"), Card("BITPIX", "16"), Card("NAXIS", "0"), Card("EXPTIME", _Duration), Card("FILTER", _Filter), Card("CHIP", "'" + _Chip + "'"), Card("XBINNING", _BinX), Card("YBINNING", _BinY), "END" }) {
                header.Append(card.PadRight(80));
            }
            File.WriteAllText(Convert.ToString(FilePath), header.ToString().PadRight(2880), Encoding.ASCII);
            Console.WriteLine("document: save " + FileFormat + " " + FilePath);
        }

        public bool Close() {
            Console.WriteLine("document: close");
            if (CCDCamera.LastImage == this) {
                CCDCamera.LastImage = null;
            }
            return true;
        }

        private static string Card(string Key, object Value) {
            return string.Format(CultureInfo.InvariantCulture, "{0,-8}= {1,20}", Key, Value);
        }
    }
}

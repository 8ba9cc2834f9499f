// Stand-in for the plate solver's COM server (a host program these machines lack): Analyze
// reads the file at ImagePath, and the image counts as solved only when it is a FITS file.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Elbrus {

    [ProgId("Elbrus.ImageSolver")]
    public class ImageSolver {
        public int EstimatedCoordinatesFrom { get; set; }
        public int SkyZone { get; set; }
        public int SkyWindowType { get; set; }
        public string ImagePath { get; set; }
        public bool Solved { get; private set; }

        public void Analyze() {
            Solved = File.Exists(ImagePath) && File.ReadAllText(ImagePath).StartsWith("SIMPLE  =                    T");
            Console.WriteLine("solver: " + ImagePath + (Solved ? " solved" : " not solved") + ", zone " + SkyZone + ", window " + SkyWindowType + ", coordinates from " + EstimatedCoordinatesFrom);
        }
    }
}

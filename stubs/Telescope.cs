// Stand-in for an ASCOM mount driver (a device these machines lack), under the ProgID
// "StandIn.Telescope". Its start position and pier side come from the environment:
// MOUNT_RA (hours), MOUNT_DEC (degrees) and MOUNT_PIERSIDE (0 east, 1 west), 0 when unset.
// MOUNT_OFF=1 switches it off, so that it refuses the connection.
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace StandIn {

    [ProgId("StandIn.Telescope")]
    public class Telescope {
        private bool _Connected;

        public double RightAscension { get; private set; } = Setting("MOUNT_RA");
        public double Declination { get; private set; } = Setting("MOUNT_DEC");
        public int SideOfPier { get; } = (int)Setting("MOUNT_PIERSIDE");

        public bool Connected {
            get {
                return _Connected;
            }
            set {
                _Connected = value && Environment.GetEnvironmentVariable("MOUNT_OFF") != "1";
                Console.WriteLine("mount: connect " + (_Connected ? "ok" : "refused, switched off"));
            }
        }

        public void SlewToCoordinates(double RightAscension, double Declination) {
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "mount: slew to RA {0} Dec {1}", RightAscension, Declination));
            this.RightAscension = RightAscension;
            this.Declination = Declination;
        }

        private static double Setting(string name) {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? 0 : double.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}

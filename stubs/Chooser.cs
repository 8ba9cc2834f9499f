// Stand-in for the ASCOM Platform's driver chooser (ASCOM.Utilities.Chooser), which these
// machines lack: a small prompt for the driver's ProgID, prefilled with the current one.
// Cancelling it gives "".
namespace ASCOM.Utilities
{
	public class Chooser
	{
		public string DeviceType { get; set; }

		public string Choose(string DriverProgID)
		{
			return Microsoft.VisualBasic.Interaction.InputBox("ProgID del driver:", "Chooser " + DeviceType, DriverProgID);
		}
	}
}

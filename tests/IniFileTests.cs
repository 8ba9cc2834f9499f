/*
 * Checks that reading a key that was never written returns an empty string, both before any write
 * and after writing another key in the same section.
 */
using Xunit;

namespace Tests
{
	public class IniFileTests
	{
		[Fact]
		public void MissingKeyOrFileReadsEmpty()
		{
			using (var programs = new Programs()) {
				var ini = programs.Ini;
				Assert.Equal("", ini.ReadValue("Camera", "Filtro"));
				ini.WriteValue("Camera", "BN", "2");
				Assert.Equal("", ini.ReadValue("Camera", "Filtro"));
				Assert.Equal("", ini.ReadValue("Elbrus", "BN"));
			}
		}
	}
}

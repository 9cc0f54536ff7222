/*
 * Checks that, after FormDriver.Start, the header shows the program ID and title, the store table
 * holds three rows, and F3, F5 and F6 start disabled.
 */
using Xunit;

namespace MT0531.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainSetUpThenLoadShowsTheTitleWithTheOutputKeysOff()
		{
			using (mFrmMT0531 form = FormDriver.Start())
			{
				string[] header = FormDriver.Get<cntHaedPanel.cntHaedPanel>(form, "CntHP").mcntHP_NAME;
				Assert.Equal("MT0531", header[0]);
				Assert.Equal("ミックスマッチ集計", header[1]);
				Assert.Equal(3, ModMT0531_Main.gdtbTenpo.Rows.Count);

				bool[] fkey = FormDriver.Get<bool[]>(form, "Fkey");
				Assert.False(fkey[3] || fkey[5] || fkey[6]);
			}
		}
	}
}

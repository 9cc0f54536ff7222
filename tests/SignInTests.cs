/*
 * Drives the form through FormDriver to check operator sign-in: a known code fills the header and
 * enables F3, F5 and F6, and F3 then returns to operator entry and turns them off. An unknown code
 * sets the error flag and leaves those keys off. The check after F3 reuses the Fkey array read
 * earlier, so it relies on the form changing that same array.
 */
using System.Windows.Forms;
using Xunit;

namespace MT0531.Tests
{
	public class SignInTests
	{
		[Fact]
		public void OperatorWithoutPasswordSignsInAndF3GoesBack()
		{
			using (mFrmMT0531 form = FormDriver.Start())
			{
				FormDriver.SignIn(form, "1");

				string[] header = FormDriver.Get<cntHaedPanel.cntHaedPanel>(form, "CntHP").mcntHP_NAME;
				// Header slots 8 and 9 hold the operator code and name; the entered "1" comes back
				// zero-padded to five digits as "00001".
				Assert.Equal("00001", header[8]);
				Assert.Equal("山田太郎", header[9]);
				Assert.Equal(1L, ModMT0531_Main.glngIni担当者);
				Assert.Equal(1, ModMT0531_Main.gintIni担当Level);
				bool[] fkey = FormDriver.Get<bool[]>(form, "Fkey");
				// Fkey is indexed by function-key number, so index 3 is F3.
				Assert.True(fkey[3] && fkey[5] && fkey[6]);
				Assert.Equal("1", FormDriver.Get<TextBox>(form, "txt店舗From").Text);
				Assert.Equal("東店", FormDriver.Get<Label>(form, "lbl店舗NmTo").Text);

				FormDriver.Call(form, "mFrmMT0531_KeyDown", form, new KeyEventArgs(Keys.F3));
				// mbln有効[0] set to true marks operator entry as active again.
				Assert.True(FormDriver.Get<bool[]>(form, "mbln有効")[0]);
				Assert.False(fkey[3] || fkey[5] || fkey[6]);
			}
		}

		[Fact]
		public void UnknownOperatorShowsMessage87AndKeepsTheKeysOff()
		{
			using (mFrmMT0531 form = FormDriver.Start())
			{
				FormDriver.SignIn(form, "99");

				Assert.Equal("未登録です", FormDriver.Get<cntHaedPanel.cntHaedPanel>(form, "CntHP").mcntHP_NAME[9]);
				Assert.True(FormDriver.Get<bool>(form, "mblnERR_On"));
				bool[] fkey = FormDriver.Get<bool[]>(form, "Fkey");
				Assert.False(fkey[3] || fkey[5] || fkey[6]);

				// A disabled key on the keyboard does nothing: F5 here would fail on the empty boxes.
				FormDriver.Call(form, "mFrmMT0531_KeyDown", form, new KeyEventArgs(Keys.F5));
			}
		}

		[Fact]
		public void ChangeStateSetsF3ByModeAndF5ToF8OnlyOutsideOperatorEntry()
		{
			using (mFrmMT0531 form = FormDriver.Start())
			{
				bool[] fkey = FormDriver.Get<bool[]>(form, "Fkey");
				bool[] entry = FormDriver.Get<bool[]>(form, "mbln有効");

				// With operator entry active, mode 1 enables only F3 among F3 to F8.
				entry[0] = true;
				FormDriver.Call(form, "subChangeState", 1);
				Assert.Equal(new[] { true, false, false, false, false, false }, new[] { fkey[3], fkey[4], fkey[5], fkey[6], fkey[7], fkey[8] });

				entry[0] = false;
				FormDriver.Call(form, "subChangeState", 0);
				// With entry off and mode 0, F5 to F8 come on while F3 and F4 stay off.
				Assert.Equal(new[] { false, false, true, true, true, true }, new[] { fkey[3], fkey[4], fkey[5], fkey[6], fkey[7], fkey[8] });
			}
		}
	}
}

/*
 * xUnit tests of the main form's input handling after signing in as staff 1. One test checks that
 * a mouse press on F3 turns off the exit check of the active box only and that releasing restores
 * it, while F5 changes nothing. The other test checks the store-name label after leaving a store
 * box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MT0531.Tests
{
	public class InputTests
	{
		[Fact]
		public void F3MouseDownSwitchesOffOnlyTheActiveBoxCheckUntilMouseUp()
		{
			using (mFrmMT0531 form = FormDriver.Start())
			{
				FormDriver.SignIn(form, "1");
				NnsTextBox.NnsTextBox[] boxes = form.Controls.OfType<NnsTextBox.NnsTextBox>().ToArray();
				NnsTextBox.NnsTextBox store = FormDriver.Get<NnsTextBox.NnsTextBox>(form, "txt店舗To");
				form.ActiveControl = store;

				// A press on F5 leaves every check on.
				FormDriver.Call(form, "CntFP_cntFkey_Mouse", true, 5);
				Assert.All(boxes, b => Assert.True(b.NnsExitCheck));

				// Only the active store To box loses its check.
				FormDriver.Call(form, "CntFP_cntFkey_Mouse", true, 3);
				Assert.Equal(new[] { store }, boxes.Where(b => !b.NnsExitCheck).ToArray());

				FormDriver.Call(form, "CntFP_cntFkey_Mouse", false, 3);
				Assert.All(boxes, b => Assert.True(b.NnsExitCheck));
			}
		}

		[Fact]
		public void LeavingAStoreBoxShowsItsNameOrMessage87UnlessTheCheckIsOff()
		{
			using (mFrmMT0531 form = FormDriver.Start())
			{
				FormDriver.SignIn(form, "1");
				NnsTextBox.NnsTextBox store = FormDriver.Get<NnsTextBox.NnsTextBox>(form, "txt店舗From");
				Label name = FormDriver.Get<Label>(form, "lbl店舗NmFrom");

				// Code 2 is in the store master, so its name appears, and mTxtBox must now be this
				// box.
				store.Text = "2";
				FormDriver.Call(form, "txt伝票番号From_LostFocus", store, EventArgs.Empty);
				Assert.Equal("駅前店", name.Text);
				Assert.Same(store, FormDriver.Get<NnsTextBox.NnsTextBox>(form, "mTxtBox"));

				// Code 9 is not in the master, so message 87 replaces the name.
				store.Text = "9";
				FormDriver.Call(form, "txt伝票番号From_LostFocus", store, EventArgs.Empty);
				Assert.Equal("未登録です", name.Text);

				// Code 1 exists, but with the check off the label keeps message 87.
				store.Text = "1";
				store.NnsExitCheck = false;
				FormDriver.Call(form, "txt伝票番号From_LostFocus", store, EventArgs.Empty);
				Assert.Equal("未登録です", name.Text);
			}
		}
	}
}

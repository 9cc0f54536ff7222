/*
 * Password dialog that returns the typed value as a number in mintPassWord. OK or Enter parses the
 * text and closes. Each time the dialog becomes visible, the number and the text are reset, so a
 * reused instance starts empty.
 */
using System;
using System.Windows.Forms;

namespace frmPassWord
{
	/// <summary>
	/// パスワード入力
	/// </summary>
	public class mfrmPassWord : Form
	{
		public int mintPassWord;

		private readonly TextBox txtPassWord = new TextBox { Left = 20, Top = 20, Width = 160, PasswordChar = '*' };

		public mfrmPassWord()
		{
			Button btnOK = new Button { Text = "OK", Left = 60, Top = 56, Width = 80 };
			btnOK.Click += (sender, e) =>
			{
				// Empty or non-numeric text leaves 0, because TryParse sets its out value to 0
				// when it fails.
				int.TryParse(txtPassWord.Text, out mintPassWord);
				Close();
			};
			Text = "パスワード";
			ClientSize = new System.Drawing.Size(200, 96);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			AcceptButton = btnOK;
			Controls.Add(txtPassWord);
			Controls.Add(btnOK);
		}

		//開くたびにクリアする
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible)
			{
				mintPassWord = 0;
				txtPassWord.Text = "";
				ActiveControl = txtPassWord;
			}
			base.OnVisibleChanged(e);
		}
	}
}

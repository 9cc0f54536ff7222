/*
 * Top panel that shows the program ID, the title and the staff name, with a digits-only box for
 * the staff code. Pressing Enter in a non-empty box copies the code into slot 8 of mcntHP_NAME and
 * raises mcntHP_TANTO_Enter, so the handler reads the code from the array rather than from the
 * box. mcntHP_Disp writes slots 0, 1, 8 and 9 back to the screen, replacing whatever was typed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cntHaedPanel
{
	/// <summary>
	/// ヘッダ：プログラムID、タイトル、担当者コードと担当者名
	/// </summary>
	public class cntHaedPanel : UserControl
	{
		//0:プログラムID 1:タイトル 8:担当者コード 9:担当者名
		public string[] mcntHP_NAME = new string[10];

		//担当者コード入力（Enter で mcntHP_TANTO_Enter）
		public readonly TextBox mtxtHP_TANTO = new TextBox { Left = 470, Top = 16, Width = 70, MaxLength = 5 };

		public event EventHandler mcntHP_TANTO_Enter;

		private readonly Label lblPGMID = new Label { Left = 10, Top = 18, AutoSize = true };
		private readonly Label lblTitle = new Label { Left = 110, Top = 14, AutoSize = true };
		private readonly Label lblTANTO_Name = new Label { Left = 550, Top = 18, AutoSize = true };

		public cntHaedPanel()
		{
			Height = 56;
			BackColor = Color.SteelBlue;
			ForeColor = Color.White;
			lblTitle.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
			Controls.AddRange(new Control[] { lblPGMID, lblTitle, new Label { Text = "担当者", Left = 400, Top = 18, AutoSize = true }, lblTANTO_Name });
			mtxtHP_TANTO.KeyDown += (sender, e) =>
			{
				if (e.KeyCode == Keys.Enter && mtxtHP_TANTO.Text != "")
				{
					// Suppressing the key press keeps the Enter from reaching KeyPress.
					e.SuppressKeyPress = true;
					mcntHP_NAME[8] = mtxtHP_TANTO.Text;
					mcntHP_TANTO_Enter?.Invoke(this, EventArgs.Empty);
				}
			};
			// Any character other than a digit or a control character such as Backspace is
			// discarded.
			mtxtHP_TANTO.KeyPress += (sender, e) => e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
			Controls.Add(mtxtHP_TANTO);
		}

		/// <summary>
		/// 表示
		/// </summary>
		public void mcntHP_Disp()
		{
			lblPGMID.Text = mcntHP_NAME[0];
			lblTitle.Text = mcntHP_NAME[1];
			mtxtHP_TANTO.Text = mcntHP_NAME[8];
			lblTANTO_Name.Text = mcntHP_NAME[9];
		}
	}
}

/*
 * Bottom panel showing twelve function-key labels, a message line and a progress bar. Callers
 * first fill the public arrays and the message field, then call cntsubFP_Disp with the mode of the
 * part to redraw; nothing changes on screen until that call. Mouse presses, releases and clicks on
 * the key labels are passed on as events that carry the key number 1 to 12.
 */
using System.Drawing;
using System.Windows.Forms;

namespace cntFkeyPanel
{
	public delegate void cntFkey_MouseEventHandler(bool blnDown, int intKey);
	public delegate void cntFkey_ClickEventHandler(int intKey);

	/// <summary>
	/// Ｆキー（F1～F12）、メッセージ行、プログレスバー
	/// </summary>
	public class cntFkeyPanel : UserControl
	{
		public string mcntFPstrMsg;
		public int[] mcntFPintPbar = new int[2];  //0:最大値 1:現在値
		/// <summary>
		/// Thirteen slots let the index equal the key number; slot 0 is never read by the panel.
		/// </summary>
		public string[] mcntFPstrFkey = new string[13];  //キーの表示名（1～12）
		public bool[] mcntFPblnFkey = new bool[13];  //キーの有効（1～12）

		//マウス押下(true)・解放(false)とキー番号
		public event cntFkey_MouseEventHandler cntFkey_Mouse;
		public event cntFkey_ClickEventHandler cntFkey_Click;

		private readonly Label lblMsg = new Label { Left = 8, Top = 4, Width = 600, Height = 20 };
		private readonly ProgressBar pbar = new ProgressBar { Left = 620, Top = 4, Width = 300, Height = 18 };
		//フォーカスを取らないようにラベルで作る
		private readonly Label[] lblFkey = new Label[13];

		public cntFkeyPanel()
		{
			Height = 80;
			Controls.Add(lblMsg);
			Controls.Add(pbar);
			for (int i = 1; i <= 12; i++)
			{
				// A fresh copy per pass, so each lambda captures its own key number rather than
				// the shared loop variable's final value.
				int intKey = i;
				// Keys sit 76 pixels apart, with an extra 12 pixels after every fourth key: F5 is
				// at 8 + 4*76 + 1*12 = 324. Labels start disabled and raise no mouse events until
				// mode 1 enables them.
				lblFkey[i] = new Label
				{
					Left = 8 + (i - 1) * 76 + (i - 1) / 4 * 12, Top = 30, Width = 72, Height = 42,
					BorderStyle = BorderStyle.Fixed3D, BackColor = SystemColors.Control,
					TextAlign = ContentAlignment.MiddleCenter, Enabled = false
				};
				lblFkey[i].MouseDown += (sender, e) => cntFkey_Mouse?.Invoke(true, intKey);
				lblFkey[i].MouseUp += (sender, e) => cntFkey_Mouse?.Invoke(false, intKey);
				lblFkey[i].Click += (sender, e) => cntFkey_Click?.Invoke(intKey);
				Controls.Add(lblFkey[i]);
			}
		}

		/// <summary>
		/// 表示　1:Ｆキー 5:メッセージ 6:プログレスバー
		/// </summary>
		public void cntsubFP_Disp(int intMode)
		{
			switch (intMode)
			{
				case 1:
					for (int i = 1; i <= 12; i++)
					{
						lblFkey[i].Text = "F" + i + "\n" + mcntFPstrFkey[i];
						lblFkey[i].Enabled = mcntFPblnFkey[i];
					}
					break;
				case 5:
					lblMsg.Text = mcntFPstrMsg;
					// Refresh paints at once, so the message shows even while the UI thread is
					// busy.
					lblMsg.Refresh();
					break;
				case 6:
					// Maximum is set before Value because a Value outside 0..Maximum throws.
					pbar.Maximum = mcntFPintPbar[0];
					pbar.Value = mcntFPintPbar[1];
					pbar.Refresh();
					break;
			}
		}
	}
}

using System.Windows.Forms;

namespace NnsTextBox
{
	/// <summary>
	/// 入力項目用テキストボックス
	/// </summary>
	public class NnsTextBox : TextBox
	{
		/// <summary>
		/// フォーカスが離れたときに入力チェックをするか
		/// </summary>
		public bool NnsExitCheck { get; set; } = true;
	}
}

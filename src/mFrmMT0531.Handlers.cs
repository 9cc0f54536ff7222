/*
 * Event handlers of the main form: sign-in, default conditions, function keys, moving between
 * input boxes, store-name checks and master lookups. Load sends focus to the staff box. After
 * sign-in, sub画面項目セット処理 fills the defaults and moves focus to the date. F3 returns to the staff
 * box, while F5 and F6 run fcGet_Exec before writing the CSV or PDF. mTxtBox follows the box that
 * last lost focus.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MT0531
{
	public partial class mFrmMT0531
	{
		private void mFrmMT0531_Load(object sender, EventArgs e)
		{
			CntHP.mcntHP_NAME[0] = ModMT0531_Main.gstrPGMID;
			CntHP.mcntHP_NAME[1] = ModMT0531_Main.gHeaderTitle;
			CntHP.mcntHP_Disp();

			// Only F3, F5 and F6 get captions; whether a key is usable comes from Fkey through
			// subFkey_Function.
			CntFP.mcntFPstrFkey[3] = "戻る";
			CntFP.mcntFPstrFkey[5] = "ＣＳＶ";
			CntFP.mcntFPstrFkey[6] = "ＰＤＦ";

			subHome_Key_Down(0);
		}

		/// <summary>
		/// 担当者入力へ戻る
		/// </summary>
		private void subHome_Key_Down(int intMode)
		{
			// Set here and cleared only after sign-in in sub画面項目セット処理.
			mbln有効[0] = true;
			subChangeState(intMode);
			// Both steps are needed: the form's active control selects the header panel, and the
			// panel's own active control then puts focus in the staff box.
			ActiveControl = CntHP;
			CntHP.ActiveControl = CntHP.mtxtHP_TANTO;
		}

		/// <summary>
		/// 担当者確定後の初期値セット
		/// </summary>
		private void sub画面項目セット処理()
		{
			DataRowCollection rows = ModMT0531_Main.gdtbTenpo.Rows;

			txt日付From.Text = DateTime.Today.ToString("yyyy/MM/dd");
			txt日付To.Text = txt日付From.Text;
			// Rows are in CD order, so row 0 and the last row give the lowest and highest store
			// codes. An empty store master throws here.
			txt店舗From.Text = rows[0]["CD"].ToString();
			txt店舗To.Text = rows[rows.Count - 1]["CD"].ToString();
			subTenpo_Name(txt店舗From, lbl店舗NmFrom);
			subTenpo_Name(txt店舗To, lbl店舗NmTo);
			// The default mixmatch range covers codes 0 to 9999.
			txtミックスマッチFrom.Text = "0";
			txtミックスマッチTo.Text = "9999";

			mbln有効[0] = false;
			subChangeState(1);
			ActiveControl = txt日付From;
			mTxtBox = txt日付From;
		}

		/// <summary>
		/// Ｆキーの有効をパネルに表示
		/// </summary>
		private void subFkey_Function()
		{
			// All 13 slots are copied; mode 1 then redraws every key's caption and enabled state.
			Array.Copy(Fkey, CntFP.mcntFPblnFkey, Fkey.Length);
			CntFP.cntsubFP_Disp(1);
		}

		/// <summary>
		/// Ｆキー処理（パネルのクリック、キーボードの F1～F12）
		/// </summary>
		private void CntFP_cntFkey_Click(int intKey)
		{
			switch (intKey)
			{
				case 3:
					subHome_Key_Down(0);
					break;
				case 5:
					if (fcGet_Exec()) subＣＳＶ書出処理();
					break;
				case 6:
					// The PDF is written only when the search succeeds and subPDFFile_Out returns
					// 0.
					if (fcGet_Exec() && subPDFFile_Out() == 0) subPDF書出処理();
					break;
			}
		}

		private void mFrmMT0531_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 to F12 are consecutive key codes, so F5 gives 116 - 112 + 1 = 5, and any other
			// key falls outside 1..12. A disabled key is left unhandled.
			int intKey = e.KeyCode - Keys.F1 + 1;
			if (intKey >= 1 && intKey <= 12 && Fkey[intKey])
			{
				e.Handled = true;
				CntFP_cntFkey_Click(intKey);
			}
		}

		/// <summary>
		/// ＰＤＦ書出し：集計結果を選ばれたファイルへ
		/// </summary>
		private void subPDF書出処理()
		{
			// The output file is the name held in mstrCSV_Write_File_Name. The title becomes
			// ミックスマッチ集計(MT0531).
			rptMT0531.subPDF_Write(ModMT0531_Main.gDBTableM, ModMT0531_Main.gHeaderTitle + "(" + ModMT0531_Main.gstrPGMID + ")",
				ModMT0531_Main.gobjCommDB.mstrCSV_Write_File_Name);
		}

		/// <summary>
		/// 検索条件：出力の種類
		/// </summary>
		private void sub検索条件設定()
		{
			ModMT0531_Main.gintRbnFlag = rbn商品あり.Checked ? 1 : 2;
		}

		//Enter で次の入力項目へ
		private void txt伝票番号From_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.SuppressKeyPress = true;
				// Moves to the next box and wraps around. With three visible rows there are six
				// boxes, so Enter in the last To box (index 5) goes back to index 0, the date From
				// box.
				mtxtInput[(Array.IndexOf(mtxtInput, sender) + 1) % mtxtInput.Length].Focus();
			}
		}

		//入力チェック（店舗名称）
		private void txt伝票番号From_LostFocus(object sender, EventArgs e)
		{
			// Updated even when the check is off, so mTxtBox always names the box last left.
			mTxtBox = (NnsTextBox.NnsTextBox)sender;
			if (!mTxtBox.NnsExitCheck)
			{
				return;
			}
			// Only the two store boxes are checked.
			if (mTxtBox == txt店舗From)
			{
				subTenpo_Name(txt店舗From, lbl店舗NmFrom);
			}
			else if (mTxtBox == txt店舗To)
			{
				subTenpo_Name(txt店舗To, lbl店舗NmTo);
			}
		}

		/// <summary>
		/// 店舗名称の表示（未登録はメッセージ 87）
		/// </summary>
		private void subTenpo_Name(NnsTextBox.NnsTextBox txt, Label lbl)
		{
			int intCd;
			// A non-numeric code and a code missing from the master both lead to message 87. If
			// message 87 is absent, the label keeps its old text.
			DataRow dr = int.TryParse(txt.Text, out intCd) ? ModMT0531_Main.gdtbTenpo.Rows.Find(intCd) : null;
			if (dr != null)
			{
				lbl.Text = dr["NM"].ToString();
			}
			else if (ModMT0531_Main.gobjCommDB.FncGET_MSG(87, 87))
			{
				lbl.Text = ModMT0531_Main.gobjCommDB.mstrMsg_1;
			}
		}

		private void lblミックスマッチ_MouseClick(object sender, MouseEventArgs e)
		{
			subMASTER_GET(txtミックスマッチFrom, txtミックスマッチTo,
				ModMT0531_Main.gobjCommDB.FncSQL_Select("SELECT DISTINCT CD, NM FROM MIXMT ORDER BY CD, NM"), null);
		}

		private void lbl移動先店舗_MouseClick(object sender, MouseEventArgs e)
		{
			subMASTER_GET(txt移動先店舗From, txt移動先店舗To, ModMT0531_Main.gdtbTenpo, null);
		}

		private void lbl年月_MouseClick(object sender, MouseEventArgs e)
		{
			subMASTER_GET(txt年月From, txt年月To, null, "yyyy/MM");
		}

		private void lbl伝票日付_MouseClick(object sender, MouseEventArgs e)
		{
			subMASTER_GET(txt伝票日付From, txt伝票日付To, null, "yyyy/MM/dd");
		}

		private void lbl入荷日付_MouseClick(object sender, MouseEventArgs e)
		{
			subMASTER_GET(txt入荷日付From, txt入荷日付To, null, "yyyy/MM/dd");
		}

		/// <summary>
		/// マスタ参照：選んだ値を To が入力中なら To へ、それ以外は From へ
		/// </summary>
		private void subMASTER_GET(NnsTextBox.NnsTextBox txtFrom, NnsTextBox.NnsTextBox txtTo, DataTable dtbList, string strFormat)
		{
			// The value goes to To only when the To box holds focus at the click; otherwise it
			// goes to From.
			NnsTextBox.NnsTextBox txt = ActiveControl == txtTo ? txtTo : txtFrom;
			// A null list makes the dialog show a calendar in the given format. The dialog is
			// disposed after each use.
			using (frmMASTER_GET.mfrmMASTER_GET frm = new frmMASTER_GET.mfrmMASTER_GET { mdtbList = dtbList, mstrFormat = strFormat })
			{
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					// The box changes only on OK; cancelling leaves it as it was.
					txt.Text = frm.mstrValue;
				}
			}
		}
	}
}

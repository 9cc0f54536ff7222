/*
 * Small "in progress" dialog that runs one summary query each time it is shown and then closes
 * itself. The caller sets the input fields, shows the form, and afterwards reads gdtbOutDataTable
 * and gintOutMax. Only type 531 is queried; any other type leaves the outputs at null and -1. A
 * failed query shows message 20 and does not throw to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MT0531;

namespace Frm特別集計
{
	/// <summary>
	/// 特別集計：表示されると集計を実行し、自分で閉じる
	/// </summary>
	public class mFrm特別集計 : Form
	{
		//入力
		public int gintSyohnTenpoLock;
		public int gintInBaraType;
		public int gintInType;
		public bool gblnInFrmDisp;
		public int gintInTenpo_F;
		public int gintInTenpo_T;
		public int gintInDate_F;
		public int gintInDate_T;
		public int gintInCd_F;
		public int gintInCd_T;

		//出力
		public DataTable gdtbOutDataTable;
		public int gintOutMax;  //件数、エラー時 -1

		//531:ミックスマッチ（商品ごとに１行、商品なしも１行）
		private const string SQL_531 =
			"SELECT M.TENPO, M.CD, M.NM, M.STRDATE, M.STRTIME, M.ENDDATE, M.ENDTIME," +
			" M.KOSU1, M.KOSU2, M.KOSU3, M.KIN1, M.KIN2, M.KIN3, S.JAN, Y.NM AS JANNM, Y.DKIN, Y.UKIN" +
			" FROM MIXMT M LEFT JOIN MIXMTSYOHN S ON S.TENPO = M.TENPO AND S.CD = M.CD" +
			" LEFT JOIN SYOHN Y ON Y.JAN = S.JAN" +
			" WHERE M.TENPO BETWEEN @p0 AND @p1 AND M.CD BETWEEN @p2 AND @p3" +
			" AND M.STRDATE <= @p5 AND M.ENDDATE >= @p4" +
			" ORDER BY M.TENPO, M.CD, S.JAN";

		public mFrm特別集計()
		{
			Text = "集計中";
			ClientSize = new System.Drawing.Size(240, 70);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ControlBox = false;
			ShowInTaskbar = false;
			Controls.Add(new Label { Text = "集計中です…", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
		}

		//表示されるたびに集計する（Shown は最初の表示だけ）
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible)
			{
				// BeginInvoke lets the show finish before the query runs; calling subExec here
				// directly would block the UI thread before the form appears.
				BeginInvoke(new Action(subExec));
			}
		}

		private void subExec()
		{
			// Refresh paints the waiting text now, since the query then blocks painting.
			Refresh();

			// Reset first, so a failure or an unknown type never leaves the previous run's table.
			gdtbOutDataTable = null;
			gintOutMax = -1;
			try
			{
				if (gintInType == 531)
				{
					// Values bind as @p0..@p5 in this order: stores, codes, then dates. A mixmatch
					// is kept when its period overlaps the range, since STRDATE <= date To and
					// ENDDATE >= date From.
					gdtbOutDataTable = ModMT0531_Main.gobjCommDB.FncSQL_Select(SQL_531,
						gintInTenpo_F, gintInTenpo_T, gintInCd_F, gintInCd_T, gintInDate_F, gintInDate_T);
					gintOutMax = gdtbOutDataTable.Rows.Count;
				}
			}
			catch (Exception)
			{
				if (ModMT0531_Main.gobjCommDB.FncGET_MSG(20, 20))
				{
					Interaction.MsgBox(ModMT0531_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly, null);
				}
			}
			finally
			{
				// Closing in finally ends the dialog on success and failure alike.
				Close();
			}
		}
	}
}

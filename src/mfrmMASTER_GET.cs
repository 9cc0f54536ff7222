/*
 * Selection dialog that shows either a code-and-name list from a DataTable or, when no table is
 * given, a month calendar. The caller sets mdtbList and mstrFormat before ShowDialog. Choosing an
 * item or a date stores its text in mstrValue and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace frmMASTER_GET
{
	/// <summary>
	/// マスタ参照：コードと名称の一覧、または日付のカレンダーから選ぶ
	/// </summary>
	public class mfrmMASTER_GET : Form
	{
		//入力：一覧（CD, NM）。null ならカレンダー
		public DataTable mdtbList;
		//入力：カレンダーの日付書式
		public string mstrFormat;
		//出力：選んだ値
		public string mstrValue;

		private readonly ListView lvwList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };
		private readonly MonthCalendar calDate = new MonthCalendar { Dock = DockStyle.Fill, MaxSelectionCount = 1 };

		public mfrmMASTER_GET()
		{
			Text = "マスタ参照";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			lvwList.Columns.Add("コード", 80);
			lvwList.Columns.Add("名称", 200);
			// ItemActivate fires on double-click or Enter; the first column, the code, becomes the
			// value.
			lvwList.ItemActivate += (sender, e) => subSelect(lvwList.SelectedItems[0].Text);
			// The chosen date is formatted with mstrFormat; "yyyy/MM" keeps only the year and
			// month.
			calDate.DateSelected += (sender, e) => subSelect(e.Start.ToString(mstrFormat));
		}

		protected override void OnLoad(EventArgs e)
		{
			// Cleared on each load, so a cancelled dialog leaves null.
			mstrValue = null;
			if (mdtbList == null)
			{
				ClientSize = new System.Drawing.Size(240, 180);
				Controls.Add(calDate);
			}
			else
			{
				ClientSize = new System.Drawing.Size(300, 240);
				foreach (DataRow dr in mdtbList.Rows)
				{
					lvwList.Items.Add(new ListViewItem(new[] { dr["CD"].ToString(), dr["NM"].ToString() }));
				}
				Controls.Add(lvwList);
			}
			base.OnLoad(e);
		}

		private void subSelect(string strValue)
		{
			mstrValue = strValue;
			// Setting DialogResult closes the modal dialog.
			DialogResult = DialogResult.OK;
		}
	}
}

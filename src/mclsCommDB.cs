/*
 * Shared PostgreSQL access for the program: parameterized queries into DataTables, message lookup
 * in the message master, a save-file dialog, and line-by-line Shift_JIS writing. The CSV fields
 * work as a sequence. The caller sets title, path, name, filter and check extension, calls
 * pfcCSV_Write_Main, reads mintCSV_Write_Status, and then writes lines to mstrCSV_Write_File_Name.
 * The chosen folder stays in mstrCSV_Write_Path for the next dialog.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Npgsql;

namespace clsCommDB
{
	/// <summary>
	/// データベース共通処理：問合せ、メッセージマスタ、ＣＳＶ書出し
	/// </summary>
	public class mclsCommDB
	{
		private readonly string mstrConnect;

		public string mstrMsg_1;

		public string mstrCSV_Write_Title;
		public string mstrCSV_Write_Path;
		public string mstrCSV_Write_Name;
		public string mstrCSV_Write_Filter;
		public string mstrCSV_Write_Filter_Chk;
		public string mstrCSV_Write_File_Name;
		//0:選択 1:中止 2:拡張子エラー 9:エラー
		public int mintCSV_Write_Status;

		public mclsCommDB(string strConnect)
		{
			mstrConnect = strConnect;
		}

		/// <summary>
		/// 問合せ：値は @p0, @p1 … の順にパラメータで渡す
		/// </summary>
		public DataTable FncSQL_Select(string strSQL, params object[] objValues)
		{
			// Each call uses its own connection, disposed by using; Fill opens and closes it.
			using (NpgsqlConnection con = new NpgsqlConnection(mstrConnect))
			using (NpgsqlCommand cmd = new NpgsqlCommand(strSQL, con))
			{
				for (int i = 0; i < objValues.Length; i++)
				{
					// The names p0, p1, … match @p0, @p1 in the SQL, and each value's .NET type
					// decides its database type.
					cmd.Parameters.AddWithValue("p" + i, objValues[i]);
				}
				DataTable dtb = new DataTable();
				new NpgsqlDataAdapter(cmd).Fill(dtb);
				return dtb;
			}
		}

		/// <summary>
		/// メッセージ取得：from..to の先頭を mstrMsg_1 に入れる
		/// </summary>
		public bool FncGET_MSG(int intFrom, int intTo)
		{
			// Only the lowest-numbered message in the range is kept. When nothing is found,
			// mstrMsg_1 keeps its previous text.
			DataTable dtb = FncSQL_Select("SELECT MSG FROM MSGMF WHERE CD BETWEEN @p0 AND @p1 ORDER BY CD", intFrom, intTo);
			if (dtb.Rows.Count == 0)
			{
				return false;
			}
			mstrMsg_1 = dtb.Rows[0]["MSG"].ToString();
			return true;
		}

		/// <summary>
		/// 書出しファイル名の指定
		/// </summary>
		public void pfcCSV_Write_Main()
		{
			try
			{
				using (SaveFileDialog dlg = new SaveFileDialog())
				{
					dlg.Title = mstrCSV_Write_Title;
					dlg.InitialDirectory = mstrCSV_Write_Path;
					dlg.FileName = mstrCSV_Write_Name;
					dlg.Filter = mstrCSV_Write_Filter;

					if (dlg.ShowDialog() != DialogResult.OK)
					{
						mintCSV_Write_Status = 1;
						return;
					}

					mstrCSV_Write_File_Name = dlg.FileName;
					mstrCSV_Write_Path = Path.GetDirectoryName(dlg.FileName);
					// Status 2 when the name does not end with the check extension, compared
					// ignoring case: with a check of ".pdf", "OUT.PDF" gives 0.
					mintCSV_Write_Status = dlg.FileName.EndsWith(mstrCSV_Write_Filter_Chk, StringComparison.OrdinalIgnoreCase) ? 0 : 2;
				}
			}
			catch (Exception)
			{
				// Any exception while the dialog runs becomes status 9 instead of propagating.
				mintCSV_Write_Status = 9;
			}
		}

		/// <summary>
		/// １行書出し（Shift_JIS）。追加でなければファイルを作り直す
		/// </summary>
		public bool pfcCSV_Write_Item(string strPGMID, bool blnAppend, string strText)
		{
			try
			{
				// The file is opened and closed for each line. With blnAppend false it is
				// truncated, so the first line of an output passes false and the later lines pass
				// true.
				using (StreamWriter sw = new StreamWriter(mstrCSV_Write_File_Name, blnAppend, Encoding.GetEncoding("shift_jis")))
				{
					sw.WriteLine(strText);
				}
				return true;
			}
			catch (Exception)
			{
				// Any write error returns false rather than throwing.
				return false;
			}
		}
	}
}

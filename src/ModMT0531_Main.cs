/*
 * Holds the shared state of the mixmatch summary and starts it. Main reads the INI file beside the
 * executable into settings, builds the shared database, staff, password and special-summary
 * objects, loads the store master, and only then runs the main form. Other classes read these
 * static fields directly, so subMain_Init has to finish before any form or query uses them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace MT0531
{
	/// <summary>
	/// MT0531:ミックスマッチ集計 の共通変数と起動処理
	/// </summary>
	public static class ModMT0531_Main
	{
		public const string gstrPGMID = "MT0531";
		public const string gHeaderTitle = "ミックスマッチ集計";

		public static clsCommDB.mclsCommDB gobjCommDB;
		public static clsTANTO.mclsTANTO gobjTanto;
		public static frmPassWord.mfrmPassWord gobjPassWord;
		public static Frm特別集計.mFrm特別集計 gFrm特別集計;

		public static DataTable gDBTableM;  //集計結果
		public static DataTable gdtbTenpo;  //店舗マスタ（主キー CD）

		public static int gintRbnFlag;      //1:商品あり 2:ミックスマッチのみ
		public static int gintSyohnTenpoLock;

		public static int gintIni会社;
		public static long glngIni担当者;
		public static int gintIni担当Level;
		public static int gintIniCSV_WRITE_Last;
		public static string gstrIniCSV_WRITE_PATH;
		public static string gstrIniCSV_WRITE_PATHLast;
		public static string gstrIniPDF_PATH;

		[STAThread]
		public static void Main()
		{
			// The INI name comes from the program ID, so the file must be MT0531.ini next to the
			// executable. A missing file or key throws before any window appears.
			subMain_Init(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, gstrPGMID + ".ini"));
			Application.Run(new mFrmMT0531());
		}

		/// <summary>
		/// 起動時の準備：ＩＮＩ読込、共通オブジェクト作成、店舗マスタ読込
		/// </summary>
		public static void subMain_Init(string strIniFile)
		{
			Dictionary<string, string> ini = new Dictionary<string, string>();
			foreach (string strLine in File.ReadAllLines(strIniFile))
			{
				// Only the first '=' splits a line, so values that contain '=' themselves, such as
				// a connection string, stay whole.
				int intPos = strLine.IndexOf('=');
				// A line with no '=' or starting with '=' is skipped. Keys and values are trimmed,
				// and a repeated key keeps its last value: ' 会社 = 1 ' gives key 会社 and value 1.
				if (intPos > 0)
				{
					ini[strLine.Substring(0, intPos).Trim()] = strLine.Substring(intPos + 1).Trim();
				}
			}

			// int.Parse throws on a non-numeric value.
			gintIni会社 = int.Parse(ini["会社"]);
			gintIniCSV_WRITE_Last = int.Parse(ini["CSV_WRITE_Last"]);
			gstrIniCSV_WRITE_PATH = ini["CSV_WRITE_PATH"];
			gstrIniCSV_WRITE_PATHLast = ini["CSV_WRITE_PATHLast"];
			gstrIniPDF_PATH = ini["PDF_PATH"];

			gobjCommDB = new clsCommDB.mclsCommDB(ini["ConnectionString"]);
			gobjTanto = new clsTANTO.mclsTANTO();
			gobjPassWord = new frmPassWord.mfrmPassWord();
			gFrm特別集計 = new Frm特別集計.mFrm特別集計();

			// ORDER BY CD makes the first and last rows the lowest and highest store codes, which
			// become the default store range after sign-in.
			gdtbTenpo = gobjCommDB.FncSQL_Select("SELECT CD, NM FROM TENPO ORDER BY CD");
			// Making CD the primary key is what lets Rows.Find look up a store by its code.
			gdtbTenpo.PrimaryKey = new DataColumn[] { gdtbTenpo.Columns["CD"] };
		}
	}
}

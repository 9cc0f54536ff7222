/*
 * Looks up one staff member by company and code. The caller sets mintKAISYA and mlngCD, calls
 * fncTANTO_Check, and on true reads the name, password and level from the output fields.
 */
using System;
using System.Data;
using MT0531;

namespace clsTANTO
{
	/// <summary>
	/// 担当者マスタ
	/// </summary>
	public class mclsTANTO
	{
		//入力
		public int mintKAISYA;
		public long mlngCD;

		//出力
		public string mstrTANTO_Name;
		public int mintPassWord;  //0:なし
		public int mintLevel;

		/// <summary>
		/// 担当者チェック：登録済みなら名称・パスワード・レベルを取得して true
		/// </summary>
		public bool fncTANTO_Check()
		{
			DataTable dtb = ModMT0531_Main.gobjCommDB.FncSQL_Select(
				"SELECT NM, PASSWD, LVL FROM TANTO WHERE KAISYA = @p0 AND CD = @p1", mintKAISYA, mlngCD);
			if (dtb.Rows.Count == 0)
			{
				// On false, the output fields keep their earlier values.
				return false;
			}
			mstrTANTO_Name = dtb.Rows[0]["NM"].ToString();
			// Convert.ToInt32 throws on a database null, so PASSWD and LVL must hold values.
			mintPassWord = Convert.ToInt32(dtb.Rows[0]["PASSWD"]);
			mintLevel = Convert.ToInt32(dtb.Rows[0]["LVL"]);
			return true;
		}
	}
}

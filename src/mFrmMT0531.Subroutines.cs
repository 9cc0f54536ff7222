/*
 * Drives the output and operator steps of a mix-match totals screen. PDF and CSV export both fill
 * the shared gobjCommDB dialog fields (title, path, file name, filter), call pfcCSV_Write_Main,
 * then branch on mintCSV_Write_Status to pick a status message for CntFP. fcGet_Exec passes the
 * screen's ranges to the shared totals form, shows it modally and stores its result table in
 * gDBTableM, which fncCSV_Write_Item reads row by row. subTANTO_Get checks the staff code, with an
 * optional password check, and subTANTO_OK applies it. CntFP_cntFkey_Mouse switches input checks
 * off while a function key is held with the mouse and sets mblnChk_Cancel, which subTANTO_Get
 * reads and then clears.
 */
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MT0531
{
	#region ◆◇◆◇ << MT0531:ミックスマッチ集計 >> ◇◆◇◆

	public partial class mFrmMT0531 : System.Windows.Forms.Form
	{
		#region  サブルーチン

		/// <summary>
		/// Returns the status from mintCSV_Write_Status unchanged; each case only chooses which
		/// message is shown before returning it.
		/// </summary>
		private int subPDFFile_Out()
		{
			int intRC;
			ModMT0531_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(Strings.Replace(ModMT0531_Main.gHeaderTitle, "\u3000", ""), " ", "") + "ＰＤＦ書出し";

			ModMT0531_Main.gobjCommDB.mstrCSV_Write_Path = ModMT0531_Main.gstrIniPDF_PATH;

			// The default name is the stripped title, "_", the program ID and ".PDF".
			ModMT0531_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(Strings.Replace(ModMT0531_Main.gHeaderTitle, "\u3000", ""), " ", "") + "_" + ModMT0531_Main.gstrPGMID + ".PDF";

			ModMT0531_Main.gobjCommDB.mstrCSV_Write_Filter = "PDFファイル(*.pdf)|*.PDF";
			ModMT0531_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".PDF";

			//フレームＰＯＰ
			ModMT0531_Main.gobjCommDB.pfcCSV_Write_Main();

			// The status is read only after pfcCSV_Write_Main returns, because that call is what
			// sets it.
			intRC = ModMT0531_Main.gobjCommDB.mintCSV_Write_Status;

			switch (intRC)
			{

				case 0:

					//見出し処理
					if (ModMT0531_Main.gobjCommDB.FncGET_MSG(C_ダミー2, C_ダミー2))
					{
						// If FncGET_MSG fails, mcntFPstrMsg keeps its earlier text, and
						// cntsubFP_Disp(5) shows that text again.
						CntFP.mcntFPstrMsg = ModMT0531_Main.gobjCommDB.mstrMsg_1;
					}

					CntFP.cntsubFP_Disp(5);
					break;
				case 1:

					//見出し処理
					if (ModMT0531_Main.gobjCommDB.FncGET_MSG(C_ミックスマッチ, C_ミックスマッチ))
					{
						CntFP.mcntFPstrMsg = ModMT0531_Main.gobjCommDB.mstrMsg_1;
					}

					CntFP.cntsubFP_Disp(5);
					break;
				case 2:

					//見出し処理
					if (ModMT0531_Main.gobjCommDB.FncGET_MSG(C_移動先店舗, C_移動先店舗))
					{
						CntFP.mcntFPstrMsg = ModMT0531_Main.gobjCommDB.mstrMsg_1;
					}

					CntFP.cntsubFP_Disp(5);
					break;
				// Any status other than 0, 1 or 2 falls here and uses message 20.
				default:

					//見出し処理
					if (ModMT0531_Main.gobjCommDB.FncGET_MSG(20, 20))
					{
						CntFP.mcntFPstrMsg = ModMT0531_Main.gobjCommDB.mstrMsg_1;
					}

					CntFP.cntsubFP_Disp(5);
					break;
			}

			return intRC;
		}

		/// <summary>
		/// 特別集計処理
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		private bool fcGet_Exec()
		{

			// The counters are reset before the dialog runs, so they never carry totals from an
			// earlier run.
			mdecRec_Cnt = 0;
			mdecRec_Cnt_M = 0;
			mdecRec_Cnt_T = 0;

			Frm特別集計.mFrm特別集計 obj;
			obj = ModMT0531_Main.gFrm特別集計;

			obj.gintSyohnTenpoLock = ModMT0531_Main.gintSyohnTenpoLock;

			//取扱区分
			obj.gintInBaraType = 0;
			//具体的検索条件
			obj.gintInType = 531;
			//ヘッダにＶｉｅｗをセットする
			obj.gblnInFrmDisp = true;

			//店舗範囲
			obj.gintInTenpo_F = Conversions.ToInteger(txt店舗From.Text);
			// Conversions.ToInteger throws on text that is not numeric, so each range box must
			// already hold a number at this point.
			obj.gintInTenpo_T = Conversions.ToInteger(txt店舗To.Text);
			//取引日
			obj.gintInDate_F = Conversions.ToInteger(Strings.Replace(txt日付From.Text, "/", ""));
			// The slashes are removed before conversion, so a YYYY/MM/DD entry becomes the integer
			// YYYYMMDD.
			obj.gintInDate_T = Conversions.ToInteger(Strings.Replace(txt日付To.Text, "/", ""));
			//ミックスマッチ範囲
			obj.gintInCd_F = Conversions.ToInteger(txtミックスマッチFrom.Text);
			obj.gintInCd_T = Conversions.ToInteger(txtミックスマッチTo.Text);

			//条件追加
			sub検索条件設定();

			//集計処理
			obj.ShowDialog();

			//データ取得
			ModMT0531_Main.gDBTableM = obj.gdtbOutDataTable;
			// gintOutMax is copied into both counters. The total counter mdecRec_Cnt_T stays 0
			// here.
			mdecRec_Cnt_M = obj.gintOutMax;
			mdecRec_Cnt = obj.gintOutMax;

			this.Refresh();

			// A negative count returns false with no message. A zero count shows message C_レジ番号
			// and moves focus to mTxtBox. Any positive count returns true.
			if (mdecRec_Cnt_M >= 0)
			{

				//0,0ならメッセージ出してレジ取引日付にもどる
				if (mdecRec_Cnt_M == 0)
				{

					//見出し処理
					if (ModMT0531_Main.gobjCommDB.FncGET_MSG(C_レジ番号, C_レジ番号))
					{
						Interaction.MsgBox(ModMT0531_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly, null);
					}

					mTxtBox.Focus();
					return false;

				}

				return true;

			}

			return false;

		}

		/// <summary>
		/// モード変更　Fキー
		/// </summary>
		/// <param name="mode"></param>
		/// <remarks></remarks>
		private void subChangeState(int mode)
		{

			// A mode of 0 turns Fkey[3] off, and any other value turns it on.
			if (mode == 0)
			{
				Fkey[3] = false; //戻る
			}
			else
			{
				Fkey[3] = true; //確定
			}

			// Keys 5 to 8 are enabled only while mbln有効[0] is false. subFkey_Function runs after
			// all the assignments so that it applies the finished array.
			if (!mbln有効[0])
			{
				Fkey[5] = true;
				Fkey[6] = true;
				Fkey[7] = true;
				Fkey[8] = true;
			}
			else
			{
				Fkey[5] = false;
				Fkey[6] = false;
				Fkey[7] = false;
				Fkey[8] = false;
			}

			subFkey_Function();

		}

		/// <summary>
		/// 担当者・担当者Lv取得
		/// </summary>
		/// <param name="blnCheck"></param>
		/// <remarks></remarks>
		private void subTANTO_Get(bool blnCheck)
		{

			// The error flag is set first and is cleared only by subTANTO_OK, so a cancelled run
			// or a failed check leaves it set.
			mblnERR_On = true;

			//中止ボタンじゃなければ処理実行する
			if (!mblnChk_Cancel)
			{

				bool blnTANTO;

				long lngTANTO;

				//初期化
				lngTANTO = Conversions.ToLong(CntHP.mcntHP_NAME[8]);

				// lngTANTO comes from CntHP.mcntHP_NAME[8] through Conversions.ToLong, which
				// throws if that field is not numeric. The company and the code are set on
				// gobjTanto before fncTANTO_Check is called.
				ModMT0531_Main.gobjTanto.mintKAISYA = ModMT0531_Main.gintIni会社;
				ModMT0531_Main.gobjTanto.mlngCD = lngTANTO;

				blnTANTO = ModMT0531_Main.gobjTanto.fncTANTO_Check();

				if (blnTANTO)
				{
					// パスワード照合

					if (!blnCheck)
					{

						// When blnCheck is false, a valid code is accepted with no password step.
						subTANTO_OK(lngTANTO);


					}
					else
					{

						//パスワード取得
						if (ModMT0531_Main.gobjTanto.mintPassWord == 0)
						{

							// A stored password of 0 is treated as no password, so no prompt is
							// shown.
							subTANTO_OK(lngTANTO);

						}
						else
						{

							ModMT0531_Main.gobjPassWord.ShowDialog();

							// The stored value is compared with the value entered in the modal
							// password dialog.
							if (ModMT0531_Main.gobjTanto.mintPassWord == ModMT0531_Main.gobjPassWord.mintPassWord)
							{

								subTANTO_OK(lngTANTO);

							}
							else
							{
								//パスワードエラー
								if (ModMT0531_Main.gobjCommDB.FncGET_MSG(31, 31))
								{

									Interaction.MsgBox(ModMT0531_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly, null);

								}

								// On a password mismatch, message 31 is shown and
								// subHome_Key_Down(0) is called with the error flag still set.
								mblnERR_On = true;
								subHome_Key_Down(0);

							}

						}
					}

				}
				else
				{

					//担当者ＣＤエラー
					if (ModMT0531_Main.gobjCommDB.FncGET_MSG(87, 87))
					{
						// For an unknown code, message 87 is put into the name field [9] instead
						// of a staff name.
						CntHP.mcntHP_NAME[9] = ModMT0531_Main.gobjCommDB.mstrMsg_1;
					}

					mblnERR_On = true;
					subHome_Key_Down(0);

				}

			}

			// The display refresh and the cancel reset run on every path, so one cancel skips only
			// a single check.
			CntHP.mcntHP_Disp();
			mblnChk_Cancel = false;

		}

		//取得値を画面にセット＆初期化

		private void subTANTO_OK(long lngTANTO)
		{

			// The code is padded to five digits, so 42 becomes "00042", while a six-digit code
			// such as 123456 prints in full.
			CntHP.mcntHP_NAME[8] = Strings.Format(lngTANTO, "00000");
			CntHP.mcntHP_NAME[9] = ModMT0531_Main.gobjTanto.mstrTANTO_Name;
			ModMT0531_Main.glngIni担当者 = lngTANTO;
			ModMT0531_Main.gintIni担当Level = ModMT0531_Main.gobjTanto.mintLevel;

			mblnERR_On = false;
			// The error flag is cleared before sub画面項目セット処理 runs.
			sub画面項目セット処理();

		}

		/// <summary>
		/// ＣＳＶ書出処理
		/// </summary>
		/// <remarks></remarks>
		private void subＣＳＶ書出処理()
		{

			int intRC;
			bool blnRc;

			//見出し処理
			if (ModMT0531_Main.gobjCommDB.FncGET_MSG(C_入荷日付, C_入荷日付))
			{
				CntFP.mcntFPstrMsg = ModMT0531_Main.gobjCommDB.mstrMsg_1;

			}

			CntFP.cntsubFP_Disp(5);

			ModMT0531_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(Strings.Replace(ModMT0531_Main.gHeaderTitle, "\u3000", ""), " ", "") + "ＣＳＶ書出し";

			// When gintIniCSV_WRITE_Last is 1, the dialog starts in the last folder used, and
			// otherwise in the configured folder.
			if (ModMT0531_Main.gintIniCSV_WRITE_Last == 1)
			{
				ModMT0531_Main.gobjCommDB.mstrCSV_Write_Path = ModMT0531_Main.gstrIniCSV_WRITE_PATHLast; //前に出力したディレクトリを初期値にする
			}
			else
			{
				ModMT0531_Main.gobjCommDB.mstrCSV_Write_Path = ModMT0531_Main.gstrIniCSV_WRITE_PATH;
			}
			ModMT0531_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(Strings.Replace(ModMT0531_Main.gHeaderTitle, "\u3000", ""), " ", "") + "_" + ModMT0531_Main.gstrPGMID + ".csv";

			ModMT0531_Main.gobjCommDB.mstrCSV_Write_Filter = "CSVファイル(*.csv)|*.CSV";
			ModMT0531_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".CSV";

			//フレームＰＯＰ
			ModMT0531_Main.gobjCommDB.pfcCSV_Write_Main();

			intRC = ModMT0531_Main.gobjCommDB.mintCSV_Write_Status;

			switch (intRC)
			{

				case 0:

					// Items are written only if the header succeeds, and the success message is
					// shown only if both succeed. The helpers have already shown message 20 on a
					// failure.
					blnRc = fncCSV_Write_Head();
					if (blnRc)
					{

						blnRc = fncCSV_Write_Item();
						if (blnRc)
						{

							//見出し処理
							if (ModMT0531_Main.gobjCommDB.FncGET_MSG(C_発注日付, C_発注日付))
							{
								CntFP.mcntFPstrMsg = ModMT0531_Main.gobjCommDB.mstrMsg_1;
							}

							CntFP.cntsubFP_Disp(5);

							// The remembered folder is updated only after a complete, successful
							// write.
							ModMT0531_Main.gstrIniCSV_WRITE_PATHLast = ModMT0531_Main.gobjCommDB.mstrCSV_Write_Path;

						}

					}
					break;
				case 1:

					//見出し処理
					if (ModMT0531_Main.gobjCommDB.FncGET_MSG(C_ミックスマッチ, C_ミックスマッチ))
					{
						CntFP.mcntFPstrMsg = ModMT0531_Main.gobjCommDB.mstrMsg_1;
					}

					CntFP.cntsubFP_Disp(5);
					break;
				case 2:

					//見出し処理
					if (ModMT0531_Main.gobjCommDB.FncGET_MSG(C_委託, C_委託))
					{
						CntFP.mcntFPstrMsg = ModMT0531_Main.gobjCommDB.mstrMsg_1;
					}

					CntFP.cntsubFP_Disp(5);
					break;
				default:

					//見出し処理
					if (ModMT0531_Main.gobjCommDB.FncGET_MSG(20, 20))
					{
						CntFP.mcntFPstrMsg = ModMT0531_Main.gobjCommDB.mstrMsg_1;
					}

					CntFP.cntsubFP_Disp(5);
					break;

			}

		}

		private bool fncCSV_Write_Head()
		{

			bool blnRc;

			string stredit;

			// The first line is the stripped title, then the program ID in parentheses, then CRLF.
			// It is the only write that passes false; the title and data lines pass true.
			stredit = Strings.Replace(Strings.Replace(ModMT0531_Main.gHeaderTitle, "\u3000", ""), " ", "") + "(" + ModMT0531_Main.gstrPGMID + ")\r\n";

			if (ModMT0531_Main.gobjCommDB.pfcCSV_Write_Item(ModMT0531_Main.gstrPGMID, false, stredit))
			{

				if (fncCSV_Write_Title())
				{
					blnRc = true;
				}
				else
				{
					blnRc = false;
				}

			}
			else
			{
				if (ModMT0531_Main.gobjCommDB.FncGET_MSG(20, 20))
				{
					Interaction.MsgBox(ModMT0531_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly, null);
				}

				blnRc = false;
			}

			return blnRc;

		}

		private bool fncCSV_Write_Title()
		{

			bool blnRc;

			string Outstr = "";

			// Flag 1 writes 18 headings, the 14 store, mix-match, period and setting columns plus
			// the product columns. Flag 2 writes only those 14. Each blank heading pairs a date
			// with its time, or a quantity with its amount. Any other flag value writes an empty
			// line.
			if (ModMT0531_Main.gintRbnFlag == 1)
			{
				Outstr = "店舗,店舗名称,ﾐｯｸｽﾏｯﾁ,ミックスマッチ名称,期間初,,期間後,,設定①,,設定②,,設定③,,";
				Outstr = Outstr + "商品コード,商品名称,原単価,売単価";
			}
			else if (ModMT0531_Main.gintRbnFlag == 2)
			{
				Outstr = "店舗,店舗名称,ﾐｯｸｽﾏｯﾁ,ミックスマッチ名称,期間初,,期間後,,設定①,,設定②,,設定③,,";
			}

			if (ModMT0531_Main.gobjCommDB.pfcCSV_Write_Item(ModMT0531_Main.gstrPGMID, true, Outstr))
			{
				blnRc = true;
			}
			else
			{
				if (ModMT0531_Main.gobjCommDB.FncGET_MSG(20, 20))
				{
					Interaction.MsgBox(ModMT0531_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly, null);
				}

				blnRc = false;
			}

			return blnRc;

		}

		/// <summary>
		/// Writes one CSV line per qualifying row and advances the progress bar once per row. For
		/// any gintRbnFlag other than 1 or 2, nothing is written and true is returned.
		/// </summary>
		private bool fncCSV_Write_Item()
		{

			bool blnRc;

			string Outstr;
			int intCnt;

			int intCnt2;
			int intPreTenpo;
			int intPreCd;
			int intCnt3;
			object[] tenpoKey = new object[1];

			//データ数
			intCnt = 0;
			intCnt3 = 0;
			System.Data.DataRow dr = default;

			intPreCd = 0;
			intPreTenpo = 0;
			intCnt2 = 0;
			CntFP.mcntFPintPbar[0] = ModMT0531_Main.gDBTableM.Rows.Count; //プログレスバーの最大値
			CntFP.mcntFPintPbar[1] = intCnt; //プログレスバーの現在値

			blnRc = true;

			foreach (DataRow r in ModMT0531_Main.gDBTableM.Rows)
			{
				// checked makes the row counter throw on overflow instead of wrapping.
				intCnt = checked(intCnt + 1);
				CntFP.mcntFPintPbar[1] = intCnt; //プログレスバーの現在値
				CntFP.cntsubFP_Disp(6);

				Outstr = "";
				if (intCnt3 == 0)
				{
					// On the first row only, the previous store and code are seeded from that row,
					// so flag 2 has a starting pair to compare against.
					intPreTenpo = Conversions.ToInteger(r["TENPO"]);
					intPreCd = Conversions.ToInteger(r["CD"]);
					intCnt3 = 1;
				}
				Outstr = Outstr + r["TENPO"].ToString() + ",";
				tenpoKey[0] = Conversions.ToInteger(r["TENPO"]);
				// Rows.Find needs gdtbTenpo to have a one-column primary key and throws
				// MissingPrimaryKeyException without one. A store that is not found gets message
				// 87 in place of its name.
				dr = ModMT0531_Main.gdtbTenpo.Rows.Find(tenpoKey);
				if (dr == null)
				{
					if (ModMT0531_Main.gobjCommDB.FncGET_MSG(87, 87))
					{
						Outstr = Outstr + ModMT0531_Main.gobjCommDB.mstrMsg_1 + ",";
					}

				}
				else
				{
					Outstr = Outstr + dr["NM"].ToString() + ",";
				}
				Outstr = Outstr + r["CD"].ToString() + ",";
				Outstr = Outstr + r["NM"].ToString() + ",";
				Outstr = Outstr + r["STRDATE"].ToString() + ",";
				Outstr = Outstr + r["STRTIME"].ToString() + ",";
				Outstr = Outstr + r["ENDDATE"].ToString() + ",";
				Outstr = Outstr + r["ENDTIME"].ToString() + ",";
				Outstr = Outstr + r["KOSU1"].ToString() + ",";
				Outstr = Outstr + r["KIN1"].ToString() + ",";
				Outstr = Outstr + r["KOSU2"].ToString() + ",";
				Outstr = Outstr + r["KIN2"].ToString() + ",";
				Outstr = Outstr + r["KOSU3"].ToString() + ",";
				Outstr = Outstr + r["KIN3"].ToString() + ",";
				// With flag 1 every row is written, and the first failed write stops the loop and
				// returns false.
				if (ModMT0531_Main.gintRbnFlag == 1)
				{
					Outstr = Outstr + r["JAN"].ToString() + ",";
					Outstr = Outstr + r["JANNM"].ToString() + ",";
					Outstr = Outstr + r["DKIN"].ToString() + ",";
					Outstr = Outstr + r["UKIN"].ToString() + ",";
					if (ModMT0531_Main.gobjCommDB.pfcCSV_Write_Item(ModMT0531_Main.gstrPGMID, true, Outstr))
					{
						//処理なし
					}
					else
					{
						if (ModMT0531_Main.gobjCommDB.FncGET_MSG(20, 20))
						{
							Interaction.MsgBox(ModMT0531_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly, null);
						}

						blnRc = false;
						break;
					}
				}
				else if (ModMT0531_Main.gintRbnFlag == 2)
				{
					// With flag 2 the first row is always written. Later rows are written only
					// when TENPO or CD differs from the last pair written. For rows
					// (1,10),(1,10),(1,11),(1,10), rows 1, 3 and 4 are written, so only adjacent
					// repeats are merged.
					intCnt2 = checked(intCnt2 + 1);
					if (intCnt2 == 1)
					{
						if (ModMT0531_Main.gobjCommDB.pfcCSV_Write_Item(ModMT0531_Main.gstrPGMID, true, Outstr))
						{
							//処理なし
						}
						else
						{
							if (ModMT0531_Main.gobjCommDB.FncGET_MSG(20, 20))
							{
								Interaction.MsgBox(ModMT0531_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly, null);
							}

							blnRc = false;
							break;
						}
					}
					else
					{
						// The non-short-circuit & converts both fields even when the store numbers
						// already differ.
						if (intPreTenpo == Conversions.ToInteger(r["TENPO"]) & intPreCd == Conversions.ToInteger(r["CD"]))
						{
							//処理なし
						}
						else
						{
							intPreTenpo = Conversions.ToInteger(r["TENPO"]);
							intPreCd = Conversions.ToInteger(r["CD"]);
							if (ModMT0531_Main.gobjCommDB.pfcCSV_Write_Item(ModMT0531_Main.gstrPGMID, true, Outstr))
							{
								//処理なし
							}
							else
							{
								if (ModMT0531_Main.gobjCommDB.FncGET_MSG(20, 20))
								{
									Interaction.MsgBox(ModMT0531_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly, null);
								}

								blnRc = false;
								break;
							}
						}
					}
				}
			}
			return blnRc;

		}

		/// <summary>
		/// Ｆキーマウス操作時の入力チェック切替
		/// </summary>
		/// <param name="blnDown"></param>
		/// <param name="intKey"></param>
		/// <remarks></remarks>
		private void CntFP_cntFkey_Mouse(bool blnDown, int intKey)
		{

			//タグ番号順（From,To の組）の入力項目
			NnsTextBox.NnsTextBox[] txtItems = new NnsTextBox.NnsTextBox[]
			{
				txt日付From, txt日付To,
				txt時間From, txt時間To,
				txt店舗From, txt店舗To,
				txt大分類From, txt大分類To,
				txt分類From, txt分類To,
				txt部門From, txt部門To,
				txt仕入From, txt仕入To,
				txtメーカーFrom, txtメーカーTo,
				txtクラスFrom, txtクラスTo,
				txt商品From, txt商品To,
				txt担当From, txt担当To,
				txt顧客From, txt顧客To,
				txt客層From, txt客層To,
				txt酒級From, txt酒級To,
				txtレジ番号From, txtレジ番号To,
				txt棚番号From, txt棚番号To,
				txt端末番号From, txt端末番号To,
				txt区分From, txt区分To,
				txt振替区分From, txt振替区分To,
				txt伝票番号From, txt伝票番号To,
				txtミックスマッチFrom, txtミックスマッチTo,
				txt委託From, txt委託To,
				txt移動先店舗From, txt移動先店舗To,
				txt年月From, txt年月To,
				txt伝票日付From, txt伝票日付To,
				txt入荷日付From, txt入荷日付To,
				txt発注日付From, txt発注日付To,
				txtダミー1From, txtダミー1To,
				txtダミー2From, txtダミー2To,
				txtダミー3From, txtダミー3To
			};

			// Releasing the key, when blnDown is false, turns checks back on for every box and clears
			// both flags, so a check that was switched off lasts only while the key is held.
			if (!blnDown)
			{
				mblnChk_Cancel = false;
				mblnFButton_On = false;

				//全項目の入力チェックを有効にする
				foreach (NnsTextBox.NnsTextBox txtItem in txtItems)
				{
					txtItem.NnsExitCheck = true;
				}
			}
			else if (1 == intKey | 3 == intKey | 13 == intKey)
			{
				//選択中の項目だけ入力チェックを外す
				int intTag = Conversions.ToInteger(this.ActiveControl.Tag);
				// The array order follows the 1-based Tag numbers, so Tag 3 maps to txt時間From. A
				// null Tag converts to 0, and 0 or any out-of-range Tag switches off no box.
				if (intTag >= 1 && intTag <= txtItems.Length)
				{
					txtItems[intTag - 1].NnsExitCheck = false;
				}

				// The cancel flag is set only while an error is showing and mblnFButton_On is
				// false. subTANTO_Get then skips its check once.
				if (mblnERR_On & !mblnFButton_On)
				{
					mblnChk_Cancel = true;
				}
			}

		}
		#endregion
	}
	#endregion

}

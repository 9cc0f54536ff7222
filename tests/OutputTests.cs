/*
 * xUnit tests of the summary output against the database named in the INI file. They cover the
 * search bounded by store, code and date ranges, the no-data message, the CSV in both modes, the
 * message master and the PDF text. Each test starts the form through FormDriver, signs in as staff
 * 1 and runs the search first. Output file names are set straight in the shared object, so no save
 * dialog opens.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace MT0531.Tests
{
	public class OutputTests
	{
		private static string[] Rows(DataTable dtb)
		{
			// Each row becomes store/code/JAN; a mixmatch without a product has an empty JAN, for
			// example 1/30/.
			return dtb.Rows.Cast<DataRow>().Select(r => r["TENPO"] + "/" + r["CD"] + "/" + r["JAN"]).ToArray();
		}

		[Fact]
		public void ExecKeepsMixmatchesInsideTheStoreCodeAndDateRangesWithOneRowPerProduct()
		{
			using (mFrmMT0531 form = FormDriver.Start())
			{
				FormDriver.SignIn(form, "1");

				// Store 2 is out of the store range, code 50 out of the code range, and code 20
				// ended on 2026/12/15; code 30 has no product and still gives a row.
				Assert.True(FormDriver.Exec(form, "2026/12/25", "1", "1", "0", "30"));
				// Two product rows for code 10 and one empty row for code 30, in store, code and
				// JAN order.
				Assert.Equal(new[] { "1/10/4901000000011", "1/10/4901000000028", "1/30/" }, Rows(ModMT0531_Main.gDBTableM));
				Assert.Equal(3m, FormDriver.Get<decimal>(form, "mdecRec_Cnt"));
			}
		}

		[Fact]
		public void ExecWithNoDataShowsTheMessageAndReturnsFalse()
		{
			using (mFrmMT0531 form = FormDriver.Start())
			{
				FormDriver.SignIn(form, "1");
				int shown = FormDriver.MessageBoxesClosed;

				// No mixmatch runs on this date, so fcGet_Exec returns false with an empty result
				// and one message box.
				Assert.False(FormDriver.Exec(form, "2025/01/01", "1", "3", "0", "9999"));
				Assert.Equal(0, ModMT0531_Main.gDBTableM.Rows.Count);
				Assert.Equal(shown + 1, FormDriver.MessageBoxesClosed);
			}
		}

		[Fact]
		public void CsvHoldsTheHeadingTitleAndRowsForBothModes()
		{
			using (mFrmMT0531 form = FormDriver.Start())
			{
				FormDriver.SignIn(form, "1");
				Assert.True(FormDriver.Exec(form, "2026/12/13", "1", "2", "0", "9999"));
				string file = Path.GetTempFileName();
				ModMT0531_Main.gobjCommDB.mstrCSV_Write_File_Name = file;
				Encoding sjis = Encoding.GetEncoding("shift_jis");

				// Mode 1 writes one line per product.
				ModMT0531_Main.gintRbnFlag = 1;
				Assert.True((bool)FormDriver.Call(form, "fncCSV_Write_Head"));
				Assert.True((bool)FormDriver.Call(form, "fncCSV_Write_Item"));
				string[] lines = File.ReadAllLines(file, sjis);
				Assert.Equal("ミックスマッチ集計(MT0531)", lines[0]);
				Assert.EndsWith("商品コード,商品名称,原単価,売単価", lines[2]);
				// Index 3 is the first data row after the title and heading lines: store, name,
				// code, mixmatch name, period, quantity and amount pairs, then JAN, product name
				// and prices, ending in a comma.
				Assert.Equal("1,本店,10,お茶よりどり,20260101,900,20261231,2100,2,250,3,360,0,0,4901000000011,緑茶500ml,80.50,138,", lines[3]);
				// Three heading lines plus six data rows.
				Assert.Equal(3 + 6, lines.Length);

				// One line per store and mixmatch; a store missing from the master is named by message 87.
				DataRow unknown = ModMT0531_Main.gDBTableM.NewRow();
				// A copy of the first row, moved to store 9, which is missing from the store
				// master.
				unknown.ItemArray = ModMT0531_Main.gDBTableM.Rows[0].ItemArray;
				unknown["TENPO"] = 9;
				ModMT0531_Main.gDBTableM.Rows.Add(unknown);
				// Mode 2 collapses products, so store 1 code 10 appears once.
				ModMT0531_Main.gintRbnFlag = 2;
				Assert.True((bool)FormDriver.Call(form, "fncCSV_Write_Head"));
				Assert.True((bool)FormDriver.Call(form, "fncCSV_Write_Item"));
				lines = File.ReadAllLines(file, sjis);
				// Only the first three fields of each data line are compared.
				Assert.Equal(new[] { "1,本店,10", "1,本店,20", "1,本店,50", "2,駅前店,10", "9,未登録です,10" },
					lines.Skip(3).Select(l => string.Join(",", l.Split(',').Take(3))).ToArray());
				Assert.EndsWith("設定③,,", lines[2]);
				File.Delete(file);
			}
		}

		[Fact]
		public void MessageMasterIsFoundByNumberAndMissesOutsideIt()
		{
			// Start is needed only so that subMain_Init builds gobjCommDB; the form is disposed at
			// once.
			FormDriver.Start().Dispose();
			Assert.True(ModMT0531_Main.gobjCommDB.FncGET_MSG(15, 15));
			Assert.Equal("該当データがありません", ModMT0531_Main.gobjCommDB.mstrMsg_1);
			Assert.False(ModMT0531_Main.gobjCommDB.FncGET_MSG(9000, 9999));
		}

		[Fact]
		public void PdfOutputAfterTheDialogHoldsTheRows()
		{
			using (mFrmMT0531 form = FormDriver.Start())
			{
				FormDriver.SignIn(form, "1");
				Assert.True(FormDriver.Exec(form, "2026/11/15", "2", "2", "40", "40"));
				string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".PDF");
				ModMT0531_Main.gobjCommDB.mstrCSV_Write_File_Name = file;

				// Called directly, so the file name set above is used without the dialog.
				FormDriver.Call(form, "subPDF書出処理");

				Assert.StartsWith("%PDF", File.ReadAllText(file));
				// pdftotext extracts the text so that the Japanese title, the mixmatch name and
				// the JAN can be searched; "-" sends the text to standard output.
				Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -")
				{ UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
				string text = pdftotext.StandardOutput.ReadToEnd();
				pdftotext.WaitForExit();
				Assert.Contains("ミックスマッチ集計(MT0531)", text);
				Assert.Contains("新商品お試し", text);
				Assert.Contains("4901000000059", text);
				File.Delete(file);
			}
		}
	}
}

// Stand-in for the report engine that the original program prints its PDF with.
// It is not that engine: it writes the title and a DataTable's rows as plain text lines onto as
// many A4 landscape pages as they need, and hands the PDF work to the PDFsharp package, with
// Debian's IPA Gothic font (fonts-ipafont-gothic) for the Japanese text.
using System;
using System.Data;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace MT0531
{
	public static class rptMT0531
	{
		private const string FONT_FILE = "/usr/share/fonts/opentype/ipafont-gothic/ipag.ttf";
		private const double LINE_HEIGHT = 14;
		private const double MARGIN = 36;

		/// <summary>
		/// Every font PDFsharp asks for is the IPA Gothic file.
		/// </summary>
		private class IPAFontResolver : IFontResolver
		{
			public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
			{
				return new FontResolverInfo("IPAGothic");
			}

			public byte[] GetFont(string faceName)
			{
				return File.ReadAllBytes(FONT_FILE);
			}
		}

		static rptMT0531()
		{
			GlobalFontSettings.FontResolver = new IPAFontResolver();
		}

		/// <summary>
		/// Writes the title and one text line a row into the PDF file strFile.
		/// </summary>
		public static void subPDF_Write(DataTable dtb, string strTitle, string strFile)
		{
			XFont font = new XFont("IPAGothic", 9);
			PdfDocument doc = new PdfDocument();
			doc.Info.Title = strTitle;
			XGraphics gfx = null;
			double y = 0;

			foreach (string strLine in new[] { string.Join("  ", dtb.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
				.Concat(dtb.Rows.Cast<DataRow>().Select(r => string.Join("  ", r.ItemArray))))
			{
				if (gfx == null || y > gfx.PageSize.Height - MARGIN)
				{
					gfx?.Dispose();
					PdfPage page = doc.AddPage();
					page.Orientation = PdfSharp.PageOrientation.Landscape;
					gfx = XGraphics.FromPdfPage(page);
					gfx.DrawString(strTitle + "  " + doc.PageCount, new XFont("IPAGothic", 12), XBrushes.Black, MARGIN, MARGIN);
					y = MARGIN + LINE_HEIGHT * 2;
				}
				gfx.DrawString(strLine, font, XBrushes.Black, MARGIN, y);
				y += LINE_HEIGHT;
			}
			gfx.Dispose();
			doc.Save(strFile);
		}
	}
}

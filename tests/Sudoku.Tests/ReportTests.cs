/*
 * Tests BaseReport through a small subclass whose page handler counts its calls and moves rowPos
 * and pageNo on after the base handler has run. The first test checks that saving a PDF and
 * printing both run that handler and then leave rowPos and pageNo at zero. Later tests check that
 * turning Landscape back gives the portrait page again, how a label formats the current row's
 * value, how LabelsBlok and LabelsRow place labels, and that RepLabelCollection refuses other
 * objects.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using Altetro;
using Xunit;

namespace Sudoku.Tests
{
	/// <summary>
	/// Jobs 6 and 8: BaseReport and ReportBand as a report subclass uses them.
	/// </summary>
	public class ReportTests
	{
		/// <summary>
		/// A report whose page handler moves on a row and a page, as a report over data does.
		/// </summary>
		class Report : BaseReport
		{
			/// <summary>
			/// Counts handler calls across every print job of this instance, since the counters
			/// that BaseReport owns are reset.
			/// </summary>
			public int Pages;

			/// <summary>
			/// Exposes the protected pageNo so the test can see it reset.
			/// </summary>
			public int PageNo
			{
				get { return pageNo; }
			}

			protected override void printDoc_PrintPage(object Sender, PrintPageEventArgs ev)
			{
				// The base handler runs first, so it draws with the row and page values from
				// before this page moves them on.
				base.printDoc_PrintPage(Sender, ev);
				Pages++;
				pageNo++;
				rowPos++;
			}

			public string Text(ReportLabel label)
			{
				// getColumnText is a non-public instance method of BaseReport, so it is reached by
				// reflection; it reads the label's column at rowPos of dataView.
				MethodInfo getColumnText = typeof(BaseReport).GetMethod("getColumnText", BindingFlags.NonPublic | BindingFlags.Instance);
				return (string)getColumnText.Invoke(this, new object[] { label, dataView });
			}
		}

		/// <summary>
		/// Two distinct fonts, so Assert.Same can tell which one a label received.
		/// </summary>
		Font font1 = new Font("Verdana", 8), font2 = new Font("Verdana", 9);

		[Fact]
		public void PdfAndPrintWithoutTheDialogPrintThePagesAndResetTheCounters()
		{
			Report rep = new Report();
			// Given without an extension; CreatePdfFile returns the full path, which is then
			// deleted.
			rep.PdfFilePath = Path.Combine(Path.GetTempPath(), "report");
			File.Delete(rep.CreatePdfFile());
			Assert.Equal(0, rep.rowPos);
			Assert.Equal(0, rep.PageNo);
			// Collects pages in memory, so nothing goes to a printer and the page count can be
			// read.
			PreviewPrintController preview = new PreviewPrintController();
			rep.printDoc.PrintController = preview;
			rep.Print();
			// One page in the PDF, one printed.
			Assert.Equal(2, rep.Pages);
			Assert.Single(preview.GetPreviewPageInfo());
			Assert.Equal(0, rep.rowPos);
			Assert.Equal(0, rep.PageNo);
		}

		[Fact]
		public void LandscapeBackToFalseGivesThePortraitPage()
		{
			// An untouched report is the reference for the portrait page bounds and band width.
			BaseReport portrait = new BaseReport();
			BaseReport turned = new BaseReport();
			turned.Landscape = true;
			turned.Landscape = false;
			Assert.False(turned.printDoc.DefaultPageSettings.Landscape);
			Assert.Equal(portrait.printDoc.DefaultPageSettings.Bounds, turned.printDoc.DefaultPageSettings.Bounds);
			Assert.Equal(portrait.bandW, turned.bandW);
		}

		[Fact]
		public void DataLabelsReadTheCurrentRow()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// The invariant culture fixes the group and decimal separators expected below; the
			// finally block restores the thread's culture.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			try
			{
				DataTable table = new DataTable();
				table.Columns.Add("Iznos", typeof(double));
				table.Columns.Add("Datum", typeof(DateTime));
				table.Rows.Add(1234.5, new DateTime(2026, 3, 4, 15, 30, 0));
				table.Rows.Add(0.0, new DateTime(2026, 12, 31));
				Report rep = new Report();
				rep.dataView = new DataView(table);
				ReportLabel iznos = new ReportLabel("Iznos", 2, 1);
				iznos.ZeroValue = "-";

				// With this label, 1234.5 shows a group separator and two decimals.
				Assert.Equal("1,234.50", rep.Text(iznos));
				Assert.Equal("04.03.2026", rep.Text(new ReportLabel("Datum", 0, 1)));
				iznos.Format = "F1";
				// An explicit Format replaces that output.
				Assert.Equal("1234.5", rep.Text(iznos));
				rep.rowPos = 1;
				iznos.Format = null;
				// Row 1 holds 0.0, so ZeroValue is shown once Format is cleared.
				Assert.Equal("-", rep.Text(iznos));
				rep.rowPos = -1;
				// A row position outside the table gives the text "null".
				Assert.Equal("null", rep.Text(iznos));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void LabelsBlokPlacesOneOrTwoColumns()
		{
			// The static and the band method must give the same layout.
			Func<ReportBand, string[], int[], int>[] layouts = {
				(band, labels, blok) => BaseReport.LabelsBlok(band, labels, blok, font1, font2),
				(band, labels, blok) => band.LabelsBlok(labels, blok, font1, font2) };
			foreach (Func<ReportBand, string[], int[], int> layout in layouts)
			{
				ReportBand band = new ReportBand();
				// A sits at top 20; B goes 15 high plus 5 gap lower, at 40, and the result is the
				// next top, 40+15+5=60. The "|" label is added with Top 0, and B takes its
				// settings from the ~ fields.
				Assert.Equal(60, layout(band, new[] { "A", "|", "B~2~1~0~1~1" }, new[] { 10, 20, 100, 15, 5 }));
				Assert.Equal(3, band.Labels.Count);
				Assert.Equal(new Rectangle(10, 20, 100, 15), Bounds(band.Labels[0]));
				Assert.Equal("|", band.Labels[1].Text);
				Assert.Equal(0, band.Labels[1].Top);
				ReportLabel b = band.Labels[2];
				Assert.Equal(new Rectangle(10, 40, 100, 15), Bounds(b));
				Assert.Equal(2, b.Alignment);
				Assert.Same(font1, b.Font);
				Assert.True(b.AlignToBand && b.DrawFrame);

				band = new ReportBand();
				// The extra two values add a second column at 10+100+30=140, width 80; the labels
				// fill the rows left to right.
				Assert.Equal(60, layout(band, new[] { "A", "B", "C", "D" }, new[] { 10, 20, 100, 15, 5, 30, 80 }));
				Assert.Equal(new Rectangle(10, 20, 100, 15), Bounds(band.Labels[0]));
				Assert.Equal(new Rectangle(140, 20, 80, 15), Bounds(band.Labels[1]));
				Assert.Equal(new Rectangle(10, 40, 100, 15), Bounds(band.Labels[2]));
				Assert.Equal(new Rectangle(140, 40, 80, 15), Bounds(band.Labels[3]));
			}
		}

		[Fact]
		public void LabelsRowSkipsEmptyEntriesAndWraps()
		{
			ReportBand band = new ReportBand();
			// The empty entry adds no label, and B starts a new row at 20+15=35. C follows on that
			// row at 60, width 60, in font2, and the result is 35+15=50.
			Assert.Equal(50, new BaseReport().LabelsRow(band, new[] { "A", "", "B", "C~1~2" }, new[] { 10, 20, 15, 50, 60 }, font1, font2));
			Assert.Equal(3, band.Labels.Count);
			Assert.Equal(new Rectangle(10, 20, 50, 15), Bounds(band.Labels[0]));
			Assert.Equal(new Rectangle(10, 35, 50, 15), Bounds(band.Labels[1]));
			Assert.Equal(new Rectangle(60, 35, 60, 15), Bounds(band.Labels[2]));
			Assert.Same(font2, band.Labels[2].Font);
		}

		[Fact]
		public void LabelsTakeOnlyReportLabels()
		{
			// Adding a string through the non-generic IList is refused.
			Assert.Throws<ArgumentException>(() => ((IList)new RepLabelCollection()).Add("A"));
		}

		/// <summary>
		/// Puts a label's position and size into one Rectangle, so one assertion compares all four.
		/// </summary>
		static Rectangle Bounds(ReportLabel label)
		{
			return new Rectangle(label.Left, label.Top, label.Width, label.Height);
		}
	}
}

/*
 * Prints reports on A4 pages from a PrintDocument, with a preview window, a DataView that supplies
 * rows, and a header and footer band built by the virtual HeaderSet and FooterSet. Each page
 * starts in printDoc_PrintPage, which puts bandY at the top margin. DrawBand and DrawReportRow
 * then each draw at bandY and move it down by what they drew. The row and page counters are shared
 * across pages and cleared by printDoc_EndPrint, which CreatePdfFile also hooks so PDF pages come
 * from the same page handler. LabelsBlok, LabelsRow and PotpisBlok lay out labels in a band from
 * compact arrays.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Altetro
{
	/// <summary>
	/// Summary description for BaseReport.
	/// </summary>
	public class BaseReport
	{
        /// <summary>
        /// Rows for data labels. DrawBand hands this view to any band without one, and
        /// DrawReportRow reads row rowPos from it.
        /// </summary>
        public DataView dataView = new DataView();

        /// <summary>
        /// Shown by Preview. Its Document is printDoc, and the Landscape setter sizes and centres
        /// it.
        /// </summary>
        protected myPrintPreview stdPreview = new myPrintPreview();
		protected PrintDialog pdlg = new PrintDialog();
		/// <summary>
		/// When true, Print shows pdlg first and prints only if the dialog returns OK.
		/// </summary>
		public bool printDialog = false;

		/// <summary>
		/// Index of the current row for data labels. A negative value makes getColumnText return
		/// the text "null", and printDoc_EndPrint sets it back to 0.
		/// </summary>
		public int rowPos = 0;
		protected int pageNo = 0;
		protected int rowsProcessed = 0;
		protected int rowsCount = 0;

		public PrintDocument printDoc = new PrintDocument();

		private Margins marginas;
		private bool _Landscape = false;

		public string DocumentDir = "";
		/// <summary>
		/// CreatePdfFile writes to this path with Txt.pdf appended.
		/// </summary>
		public string PdfFilePath;
		/// <summary>
		/// Cast to SaveImageAs for the image control in CreatePdfFile.
		/// </summary>
		public int SaveMod = 3;

		/// <summary>
		/// Vertical drawing position on the current page, reset to the top margin on each page.
		/// bandX is the left margin and bandW the width between the margins; PrintMargins sets
		/// both.
		/// </summary>
		protected int bandY = 0;
		protected int bandX = 0;
		public int bandW = 0;
		protected Pen pen = new Pen(Color.Black, 1);
		protected Font font12 = new Font("Verdana", 12, FontStyle.Regular);
        public Font font12b = new Font("Verdana", 12, FontStyle.Bold);
        public Font font12bi = new Font("Verdana", 12, FontStyle.Bold | FontStyle.Italic);
        public Font font14 = new Font("Verdana", 14, FontStyle.Regular);
        public Font font14b = new Font("Verdana", 14, FontStyle.Bold);
        public Font font10 = new Font("Verdana", 10, FontStyle.Regular);
		protected Font font10b = new Font("Verdana", 10, FontStyle.Bold);
		protected Font font8 = new Font("Verdana", 8, FontStyle.Regular);
		/// <summary>
		/// Shared by DrawLabel, so an Alignment a caller sets here carries over to later DrawLabel
		/// calls. printDoc_PrintPage sets NoWrap on it each page.
		/// </summary>
		protected StringFormat strFormat = new StringFormat();
		protected SolidBrush myDrawBrush = new SolidBrush(Color.Black);
		public ReportBand PageHeader, PageFooter;
        public ReportLabel Naslov, pNaslov;

		/// <summary>
		/// Paper size is set before Landscape because the Landscape setter reads the page bounds
		/// for bandW and the preview size. HeaderSet and FooterSet are virtual and run here, so an
		/// override runs after the derived field initializers but before the derived constructor
		/// body.
		/// </summary>
		public BaseReport()
		{
			printDoc = new PrintDocument();

			// PaperSize takes hundredths of an inch, so 827 by 1169 is A4 (8.27 by 11.69 inches).
			PaperSize ps = new PaperSize("A4", 827, 1169);
			printDoc.DefaultPageSettings.PaperSize = ps;
			printDoc.PrinterSettings.DefaultPageSettings.PaperSize = ps;
	
			Landscape = false;
			printDoc.BeginPrint += new PrintEventHandler(printDoc_BeginPrint);
			printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
			printDoc.EndPrint += new PrintEventHandler(printDoc_EndPrint);
			stdPreview.Document = printDoc;
		
			PageHeader = new ReportBand();
			HeaderSet();

			PageFooter = new ReportBand();
			FooterSet();
		}

		/// <summary>
		/// Turns the page to landscape or back to portrait, with the margins of that orientation.
		/// </summary>
		public bool Landscape
		{
			get
			{
				return _Landscape;
			}
			set
			{
				// Each orientation brings its own margins, and going through PrintMargins
				// recomputes bandX and bandW. In portrait, with left 52 and right 75, bandW = 827
				// - 52 - 75 = 700.
				_Landscape = value;
				printDoc.DefaultPageSettings.Landscape = _Landscape;
				if(_Landscape)
				{
					PrintMargins = new Margins(25, 55, 40, 40);
				}
				else
				{
					PrintMargins = new Margins(52, 75, 50, 45);
				}

				int pX = printDoc.DefaultPageSettings.Bounds.Width;
				int pY = printDoc.DefaultPageSettings.Bounds.Height;
				// A page taller than the primary screen gets a preview 30 less than the screen
				// height. The width always equals the page width.
				if(pY > Screen.PrimaryScreen.Bounds.Height)
					pY = Screen.PrimaryScreen.Bounds.Height - 30;

				// The window is centred across the screen; for an 827 wide page on a 1920 wide
				// screen it starts at x = 546.
				stdPreview.SetBounds((Screen.PrimaryScreen.Bounds.Width - pX)/2,0,pX,pY);
			}
		}

		/// <summary>
		/// Setting the margins also moves bandX to the left margin and recomputes bandW as page
		/// width minus both side margins. DrawBand and DrawReportRow read these values at draw
		/// time.
		/// </summary>
		public Margins PrintMargins
		{
			set
			{
				marginas = value;
				printDoc.DefaultPageSettings.Margins = marginas;
				bandX = printDoc.DefaultPageSettings.Margins.Left;
				bandW = printDoc.DefaultPageSettings.Bounds.Width - printDoc.DefaultPageSettings.Margins.Left
					- printDoc.DefaultPageSettings.Margins.Right;
			}
			get
			{
				return marginas;
			}
		}

		/// <summary>
		/// Any exception while showing the preview is caught and reported through Javi.Poruka with
		/// Txt.prevEr. Nothing is rethrown.
		/// </summary>
		public virtual void Preview()
		{
			try
			{
				stdPreview.ShowDialog();
			}
			catch
			{
				Javi.Poruka(2, Txt.prevEr);
			}
		}

		/// <summary>
		/// Errors from the dialog or from printing are caught and reported with Txt.prntEr followed
		/// by the exception text. The dialog offers a page range but not a selection.
		/// </summary>
		public virtual void Print()
		{
			try
			{
				pdlg.Document = printDoc; 
				pdlg.AllowSelection = false; 
				pdlg.AllowSomePages = true; 
 
				// If printDialog is true, display the dialog and print. 
				if (printDialog == true)
				{
                
					if (pdlg.ShowDialog() == DialogResult.OK)
					{
						printDoc.Print(); 
					}
				 }
				// Otherwise print without setting the PrinterSettings properties. 
				else
				{ 
					printDoc.Print(); 
                
				} 
			}
			catch (Exception e)
			{
                Javi.Poruka(2, Txt.prntEr + e);
			}
		}

        /// <summary>
        /// Returns the path of the PDF written, or Txt.empty when User.PdfDocs is 0 or any step
        /// throws; in the second case the path is reported first. printDoc's margins are in
        /// hundredths of an inch and are divided by 100, so a left margin of 52 becomes 0.52. The
        /// print document is disposed after its pages are added and before doc.CreateFile writes
        /// the file.
        /// </summary>
        public string CreatePdfFile()
		{
			if(User.PdfDocs == 0) return Txt.empty;

			string pdfName = PdfFilePath + Txt.pdf;
			try
			{
				PdfDocument doc = new PdfDocument(pdfName, _Landscape);

				PdfImageControl imgControl = new PdfImageControl();
				imgControl.Resolution = 300; 
				imgControl.SaveAs = (SaveImageAs)SaveMod;
		
                PdfPrintDocument pdfDoc = new PdfPrintDocument(doc, imgControl);
                // Reuses the same page and end handlers as printing, so the row and page counters
                // shared with PrintPage are reset after the PDF as after a print.
                pdfDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
                pdfDoc.EndPrint += new PrintEventHandler(printDoc_EndPrint);

				float marginLeft = (float)printDoc.DefaultPageSettings.Margins.Left / 100;
				float marginTop = (float)printDoc.DefaultPageSettings.Margins.Top / 100;
				float marginRigth = (float)printDoc.DefaultPageSettings.Margins.Right / 100; 
				float marginBottom = (float)printDoc.DefaultPageSettings.Margins.Bottom / 100; 
 
				pdfDoc.SetMargins(marginLeft, marginTop, marginRigth, marginBottom); 				
				pdfDoc.AddPagesToPdfDocument(); 

				pdfDoc.Dispose();
				doc.CreateFile();
			}
            
			catch
			{
                Javi.Poruka(2, Txt.prntEr + pdfName);
				pdfName = Txt.empty;
			}
			return pdfName;
		}
			
		/// <summary>
		/// Empty hook for derived reports, run before the first printed page.
		/// </summary>
		protected virtual void printDoc_BeginPrint(object Sender, PrintEventArgs ev)
		{
		}

		protected virtual void printDoc_PrintPage(object Sender, PrintPageEventArgs ev)
		{
			// The base draws the header and then the footer, each at the current bandY. It leaves
			// ev.HasMorePages false, so printing stops after one page unless an override sets it.
			bandY = ev.MarginBounds.Top;
			strFormat.FormatFlags = StringFormatFlags.NoWrap;
			
			DrawBand(PageHeader, ev);
			DrawBand(PageFooter, ev);
		}

		protected virtual void printDoc_EndPrint(object Sender, PrintEventArgs ev)
		{
			// Clears the shared counters so the next preview, print or PDF starts again at the
			// first row and page.
			rowsProcessed = 0;
			rowPos = 0;
			pageNo = 0;
		}

		// ---------------------------- funkcije ------------------------------------------
		protected void DrawBand(ReportBand Band, PrintPageEventArgs ev)
		{
			// A band of Height 0 draws nothing and leaves bandY unchanged. Label Left and Top are
			// offsets from the band origin (bandX, bandY), and band lines and fill span bandW.
			if(Band.Height == 0) return;

			int pX = bandX;
			int pW = ev.MarginBounds.Width;
			int pY = bandY;

			// The background is filled before the top and bottom lines are drawn, so it does not
			// cover them.
			if(Band.BackColor != Color.Empty)
				using(SolidBrush backBrush = new SolidBrush(Band.BackColor))
					ev.Graphics.FillRectangle(backBrush, bandX, bandY, bandW, Band.Height);

			Pen pen = new Pen(Color.Black, 1);
			if(Band.DrawTop)
				ev.Graphics.DrawLine(pen, pX,pY, pX + bandW,pY);
			if(Band.DrawBotton)
				ev.Graphics.DrawLine(pen, pX, pY + Band.Height, pX + bandW, pY+Band.Height);

			StringFormat lblFormat = new StringFormat();
			SizeF lblSize = new SizeF();

			int charsFitted, linesFilled;

			SolidBrush myDrawBrush = new SolidBrush(Color.Black);
			// A band with no view keeps the report's view from its first draw on.
			if(Band.dataView == null) Band.dataView = this.dataView;
			foreach(ReportLabel myLabel in Band.Labels)
			{
 				// The int Alignment is cast to StringAlignment: 0 near, 1 centre, 2 far.
 				lblFormat.Alignment = (StringAlignment)myLabel.Alignment;				
				// Stretching writes 0 and the margin width into the label itself on every draw, so
				// no Left or Width set on such a label survives.
				if(myLabel.AlignToBand)
				{
					myLabel.Left = 0;
					myLabel.Width = pW;
				}
				lblSize.Width = myLabel.Width;
				lblSize.Height = myLabel.Height;

				string text = myLabel.Text;
				// boja ispune
				if(myLabel.BackColor != Color.Empty)
				{
					SolidBrush backBrush = new SolidBrush(myLabel.BackColor);
					ev.Graphics.FillRectangle(backBrush, 
						pX + myLabel.Left, 
						pY + myLabel.Top,
						myLabel.Width,
						myLabel.Height);
					backBrush.Dispose();
					// A label that is only filled, with no text and no lines, stops here so no empty
					// string is measured.
					if(myLabel.Text == Txt.empty && !myLabel.DrawTop && !myLabel.DrawBottom && !myLabel.DrawFrame) continue;
				}

				// ramovi
				if(myLabel.DrawTop)
					ev.Graphics.DrawLine(pen, pX + myLabel.Left, pY + myLabel.Top, 
						pX + myLabel.Left+myLabel.Width, pY + myLabel.Top);

				if(myLabel.DrawBottom)
					ev.Graphics.DrawLine(pen, pX + myLabel.Left, pY+myLabel.Top+myLabel.Height, 
						pX + myLabel.Left+myLabel.Width, pY+myLabel.Top+myLabel.Height);

				// A frame on a label of Height 0 is drawn as a single line at its top. A framed
				// label with empty text stops after the frame.
				if(myLabel.DrawFrame)
				{
					if(myLabel.Height == 0)
						ev.Graphics.DrawLine(pen, pX + myLabel.Left, pY + myLabel.Top, 
							pX + myLabel.Left+myLabel.Width, pY + myLabel.Top);
					else
						ev.Graphics.DrawRectangle(pen, pX + myLabel.Left, pY+myLabel.Top, myLabel.Width, myLabel.Height);
					
					if(myLabel.Text == Txt.empty) continue;
				}



				// With IsData above 0, Text is a column name, and the drawn text comes from that
				// column of row rowPos.
				if (myLabel.IsData > 0)	
					text = getColumnText(myLabel, Band.dataView);

				// A label without a font borrows the band font for this draw only. It is cleared
				// again at the end of the loop, so later changes to the band font still apply.
				if (myLabel.Font == null)	
					myLabel.Font = Band.Font;
			
				// The boxed measure gives charsFitted and the wrapped line count. The plain
				// measure gives the height h of one line, which is multiplied by the line count
				// when the band allows multiline labels.
				ev.Graphics.MeasureString(text, myLabel.Font, lblSize, lblFormat, out charsFitted, out linesFilled);
				int h = (int)ev.Graphics.MeasureString(text, myLabel.Font).Height;
				if (Band.LabelMultiLine)
					h *= linesFilled;
				int hh = (myLabel.Height - h) / 2;
				if (myLabel.vAlign == 0) hh = 0;
				if (myLabel.vAlign == 2) hh = myLabel.Height - h;

				// The text box starts 1 right of the label and is 3 narrower.
				Rectangle myRectangle = new Rectangle(
					pX + myLabel.Left + 1, pY + myLabel.Top + hh, 
					myLabel.Width - 3, h);

				// Only the characters that fit the label box are drawn.
				ev.Graphics.DrawString(text.Substring(0, charsFitted), myLabel.Font, myDrawBrush, myRectangle, lblFormat);

				// A label whose own Font is the same object as the band font is also reset to null
				// here, and it draws the same on later pages.
				if (myLabel.Font == Band.Font)	myLabel.Font = null;
			}
			pen.Dispose();
			lblFormat.Dispose();
			myDrawBrush.Dispose();
			// The band always moves bandY by its own Height, however tall the drawn text is.
			bandY += Band.Height;
		}

		/// <summary>
		/// Draws the current dataView row through the band's labels, with each Text naming a column
		/// and all in the band font. The row height is one line height times the wrapped line count
		/// of the label at index col, but at least Band.Height. For example, a line of 19 wrapping
		/// to 3 lines gives 57 in a 25-high band.
		/// </summary>
		protected void DrawReportRow(ReportBand Band, PrintPageEventArgs ev, int col)
		{
			ReportLabel myLabel = Band.Labels[col];
			string text = getColumnText(myLabel, dataView);
			int LineH = (int)ev.Graphics.MeasureString(text, Band.Font).Height;

			SizeF lblSize = new SizeF();
			StringFormat lblFormat = new StringFormat();
			lblSize.Width = myLabel.Width;

			int noLines, charsFitted;
			ev.Graphics.MeasureString(text, Band.Font, lblSize, lblFormat, out charsFitted, out noLines);
			int rowHeight = LineH * noLines;
			if(rowHeight < Band.Height) rowHeight = Band.Height;

			foreach(ReportLabel myLabel1 in Band.Labels)
			{
				text = getColumnText(myLabel1, dataView);
				lblFormat.Alignment = (StringAlignment)myLabel1.Alignment;				
					
				int T = LineH;
				lblSize.Width = myLabel1.Width;
				ev.Graphics.MeasureString(text, Band.Font, lblSize, lblFormat, out charsFitted, out noLines);
				// Near and centred labels (Alignment below 2) get a box tall enough for all their
				// wrapped lines. Far-aligned labels get one line height.
				if (myLabel1.Alignment < 2) T = LineH * noLines;
				// Each label is centred in the row height; a row of 57 and a one-line label of 19
				// give (57 - 19) / 2 = 19.
				int offset = (rowHeight - T) / 2;
				
				Rectangle myRectangle = new Rectangle(
					bandX + myLabel1.Left + 1, bandY + myLabel1.Top + offset, 
					myLabel1.Width - 3, T);

				ev.Graphics.DrawString(text, Band.Font, myDrawBrush, myRectangle, lblFormat);
			}
			lblFormat.Dispose();

			bandY += rowHeight;
		}

		/// <summary>
		/// Draws text vertically centred in the box X, Y, W, H with the shared strFormat, so the
		/// caller sets its alignment first. Near text moves 3 right and far text gets a box 2
		/// narrower. The text "-" gets a box 15 narrower whatever the alignment.
		/// </summary>
		protected void DrawLabel(string text, int X, int Y, int W, int H, Font font, PrintPageEventArgs ev)
		{
			int h = (int)ev.Graphics.MeasureString(text, font).Height;

			int offsetX = 0, offsetW=0;
			if (strFormat.Alignment == StringAlignment.Near) offsetX = 3;
			if (strFormat.Alignment == StringAlignment.Far) offsetW = 2;
			if(text == "-") offsetW = 15;

			Rectangle myRectangle = new Rectangle(
				X + offsetX,
				Y + (H - h) / 2,
				W - offsetW, h);
			ev.Graphics.DrawString(text, font, myDrawBrush, myRectangle, strFormat);
		}

		/// <summary>
		/// Doubles use the label's Format, or N2 when none is set. A result that reads as zero in
		/// that format is replaced by ZeroValue when one is set. Dates drop the time and are
		/// written as day.month.year.
		/// </summary>
		private string getColumnText(ReportLabel myLabel, DataView dataView)
		{
			// Reads the column named by the label's Text from row rowPos of the given view. Values
			// other than double and DateTime, DBNull included, fall through to ToString.
			DataRowView drv;
			if(rowPos > -1)
				drv = dataView[rowPos];
			else return "null";

			System.Type t = drv[myLabel.Text].GetType();
			if (t == typeof(double))
			{
				string format = "N2";
				if (myLabel.Format != null) format = myLabel.Format;
				string s = Convert.ToDouble(drv[myLabel.Text]).ToString(format);
				// The zero test compares formatted text. With N2, a value of 0.004 prints as 0.00,
				// matches zero and is replaced by ZeroValue.
				if (myLabel.ZeroValue != null && s == 0d.ToString(format)) s = myLabel.ZeroValue;
				return s;
			}

			if (t == typeof(DateTime))
			{
				DateTime dt = Convert.ToDateTime(drv[myLabel.Text]);
				dt = dt.Date;
				return dt.ToString("dd.MM.yyyy");
			}

			return drv[myLabel.Text].ToString();
		}


		// ----------------------  labels converter ------------------------
		public static int LabelsBlok(ReportBand Band, string[] Labels, int[] Blok, Font font1, Font font2)
		{
			// Stacks labels top to bottom. Blok holds left, top, width, label height and an
			// optional gap added to each step; beyond five entries, Blok[5] is the gap to a second
			// column and Blok[6] its width, and labels alternate sides, stepping down after each
			// right one. Entries read text~align~font~isData~alignToBand~frame, missing parts are
			// 0, and font 1 or 2 picks font1 or font2. With Blok {0, 10, 200, 20, 5}, three labels
			// sit at tops 10, 35 and 60, and the method returns 85.
			int startLbl = Band.Labels.Count;
			bool drugi_blok = false;

			int top = Blok[1];
			int left0 = Blok[0];
			int W = Blok[2];
			int H = Blok[3];
			if(Blok.Length>4) H += Blok[4];

			for (int i=0; i<Labels.Length; i++)
			{
				// A "|" entry adds a label with text "|" and no position, and does not move top.
				if (Labels[i] == "|")
				{
					Band.Labels.AddRange(new ReportLabel[]{new ReportLabel("|")});
					continue;
				}
	
				string[] lab = Labels[i].Split("~".ToCharArray());
				string txt = lab[0];
				int al = 0;
				// Each number part must parse as an unsigned 16-bit value, or Convert throws.
				if(lab.Length > 1) al = Convert.ToUInt16(lab[1]);
				int bo = 0;
				if(lab.Length > 2) bo = Convert.ToUInt16(lab[2]);
				int bod = 0;
				if(lab.Length > 3) bod = Convert.ToUInt16(lab[3]);
				int boff = 0;
				if(lab.Length > 4) boff = Convert.ToUInt16(lab[4]);
				int bf = 0;
				if(lab.Length > 5) bf = Convert.ToUInt16(lab[5]);

				Band.Labels.Add(new ReportLabel(txt, al, bod));
				// i + startLbl finds the label just added, since every entry, "|" included, adds
				// exactly one label.
				ReportLabel lbl = Band.Labels[i + startLbl];
				lbl.Top = top;
				lbl.Left = left0;
				lbl.Width = W;
				lbl.Height = Blok[3];
				if(bo>0)
				{
					if(bo==1) lbl.Font = font1;
					if(bo==2) lbl.Font = font2;
				}
				if(boff>0) lbl.AlignToBand = true;
				if(bf>0) lbl.DrawFrame = true;
				
				if(Blok.Length > 5)
				{
					if(drugi_blok)
					{
						lbl.Left = left0 + W + Blok[5];
						lbl.Width = Blok[6];
						top += H;
					}
					drugi_blok = !drugi_blok;
				}
				else
					top += H;
			}
			return top;
		}

		public int LabelsRow(ReportBand Band, string[] Labels, int[] Blok, Font font1, Font font2)
		{
			// Lays labels left to right. Blok holds left, top and row height, then the cell widths
			// from index 3; after the last width the next cell wraps to Blok[0] one row lower. An
			// entry equal to Txt.empty leaves its cell blank, and other entries read
			// text~align~font~isData. With Blok {0, 0, 20, 100, 50} and entries A, B, C: A sits at
			// 0 with width 100, B at 100 with width 50, and C at 0 on top 20. The method returns
			// 20.
			int left0 = Blok[0];
			int top = Blok[1];
			int hight = Blok[2];

			int B = 3;
			for (int i=0; i<Labels.Length; i++)
			{
				if (Labels[i] == Txt.empty)
				{
					left0 += Blok[B];
					B++;
					if(B==Blok.Length)
					{
						B=3;
						top += hight;
						left0 = Blok[0];
					}
					continue;
				}
	
				string[] lab = Labels[i].Split("~".ToCharArray());
				string txt = lab[0];
				int al = 0;
				if(lab.Length > 1) al = Convert.ToUInt16(lab[1]);
				int bo = 0;
				if(lab.Length > 2) bo = Convert.ToUInt16(lab[2]);
				int bod = 0;
				if(lab.Length > 3) bod = Convert.ToUInt16(lab[3]);

				ReportLabel lbl = new ReportLabel(txt, al, bod);
				lbl.Top = top;
				lbl.Left = left0;
				lbl.Width = Blok[B];
				lbl.Height = hight;
				if(bo>0)
				{
					if(bo==1) lbl.Font = font1;
					if(bo==2) lbl.Font = font2;
				}
				Band.Labels.Add(lbl);
				left0 += Blok[B];
				B++;
				if(B==Blok.Length)
				{
					B=3;
					top += hight;
					left0 = Blok[0];
				}
			}
			return top;
		}

		// ---------------- priprema izgleda band sekcija ---------------------------

		public static void PotpisBlok(ReportBand Band, string Text, Rectangle Frame, int Alignment, 
			Font Font, int vAlign)
		{
			// Adds an empty framed box over Frame, then a caption Font.Height high whose width is
			// estimated as characters times font height times 0.7. For example, 10 characters at
			// height 20 give 140. A null Font means the band font.
			ReportLabel lab = new ReportLabel(Txt.empty);
			lab.Frame = Frame;
			
			lab.DrawFrame = true;

			if(Font == null) Font = Band.Font;

			if(vAlign == 1)
				lab.Top = Frame.Y + Font.Height / 2;

			Band.Labels.Add(lab);	

			// bela pozadina
			ReportLabel lab1 = new ReportLabel(Text, 1);
			lab1.Frame = Frame;
			lab1.Font = Font;

			int w = lab1.Text.Length * Font.Height * 7 /10;
			lab1.Width = w;

			// vAlign 0 makes the caption near-aligned; otherwise it stays centred in its own box.
			if(vAlign == 0) lab1.Alignment = 0;
			
			lab1.Height = Font.Height;

			// Alignment 0 puts the caption 15 in from the frame's left edge, and 1 centres it
			// across the frame; other values leave it at Frame.X.
			if(Alignment == 0)
				lab1.Left = Frame.X + 15;

			if(Alignment == 1)
				lab1.Left = Frame.X + (Frame.Width - w) / 2;
			
			// With vAlign 1, the box moved down half a font height, so the caption sits on its top
			// line. The caption is added after the box, so its white fill covers that line behind
			// the text.
			if(vAlign == 1)
				lab1.BackColor = Color.White;

			Band.Labels.Add(lab1);
		}

		protected virtual void HeaderSet()
		{
			// ------------------ glava stranice -------------------
			PageHeader.Height = 120;
			// Builds a header 120 high, with every label stretched to the band width. User.Naziv
			// is at 0 in font12b, User.Grad at 30 in the band font, the title at 50 and the
			// subtitle at 80. Naslov keeps the text NASLOV until its Text is changed.
			PageHeader.AddBandwLabel(User.Naziv, 0, font12b, 0);
			PageHeader.AddBandwLabel(User.Grad, 30, null, 0);
	
			// Naslov
			Naslov = new ReportLabel("NASLOV");
			Naslov.Font = font14b;
			Naslov.Top = 50;
			Naslov.Alignment = 1;
			Naslov.AlignToBand = true;
			PageHeader.Labels.Add(Naslov);
			
			// Podnaslov
			pNaslov = new ReportLabel(Txt.empty);
			pNaslov.Font = font12b;
			pNaslov.Top = 80;
			pNaslov.Alignment = 1;
			pNaslov.AlignToBand = true;
			PageHeader.Labels.Add(pNaslov);
		}

		protected virtual void FooterSet()
		{
			// Builds a footer 40 high with a line at its top and one band-wide label whose
			// alignment 2 makes its text right-aligned.
			PageFooter.Height = 40;
			PageFooter.DrawTop = true;
			PageFooter.AddBandwLabel("© Primjer doo, Ulica 1, 71000 Grad | Centrala: 000/000-000 | info@primjer.example | Strana ", 
				0, null, 2);
		}

	}
}

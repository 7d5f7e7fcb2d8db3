// Stand-in for the PDF library that BaseReport.CreatePdfFile saves a report with (PdfDocument,
// PdfImageControl, PdfPrintDocument); it is not served here. Each page is drawn on a bitmap as on
// paper, stored as its PdfImageControl says, and PDFsharp writes the pages into the file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using PdfSharp.Drawing;

namespace Altetro
{
	/// <summary>
	/// An A4 document, turned when landscape, that collects page images.
	/// </summary>
	public class PdfDocument
	{
		private string fileName;
		private List<MemoryStream> pages = new List<MemoryStream>();

		/// <summary>
		/// Page size in inches.
		/// </summary>
		internal float Width = 8.27f, Height = 11.69f;
		internal bool Landscape;

		public PdfDocument(string fileName, bool landscape)
		{
			this.fileName = fileName;
			Landscape = landscape;
			if(landscape)
			{
				Width = 11.69f;
				Height = 8.27f;
			}
		}

		internal void AddPage(MemoryStream image)
		{
			pages.Add(image);
		}

		/// <summary>
		/// Writes the file with one page for each collected image, the image filling the page.
		/// </summary>
		public void CreateFile()
		{
			using (PdfSharp.Pdf.PdfDocument pdf = new PdfSharp.Pdf.PdfDocument())
			{
				foreach (MemoryStream image in pages)
				{
					PdfSharp.Pdf.PdfPage page = pdf.AddPage();
					page.Width = XUnit.FromInch(Width);
					page.Height = XUnit.FromInch(Height);
					using (XGraphics gfx = XGraphics.FromPdfPage(page))
					using (XImage img = XImage.FromStream(image))
						gfx.DrawImage(img, 0, 0, page.Width.Point, page.Height.Point);
				}
				pdf.Save(fileName);
			}
		}
	}

	/// <summary>
	/// How each page image is stored.
	/// </summary>
	public class PdfImageControl
	{
		/// <summary>
		/// Dots per inch of the page images.
		/// </summary>
		public int Resolution { get; set; } = 300;

		public SaveImageAs SaveAs { get; set; }

		/// <summary>
		/// Jpeg as JPEG; the others without loss, GrayImage in grey levels and BWImage in black
		/// or white pixels.
		/// </summary>
		internal MemoryStream Save(Bitmap page)
		{
			MemoryStream image = new MemoryStream();
			if(SaveAs == SaveImageAs.Jpeg)
			{
				page.Save(image, ImageFormat.Jpeg);
				return image;
			}
			if(SaveAs != SaveImageAs.IndexedImage)
			{
				Rectangle all = new Rectangle(0, 0, page.Width, page.Height);
				BitmapData data = page.LockBits(all, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
				byte[] px = new byte[data.Stride * data.Height];
				System.Runtime.InteropServices.Marshal.Copy(data.Scan0, px, 0, px.Length);
				for (int y = 0; y < data.Height; y++)
					for (int i = y * data.Stride, end = i + data.Width * 3; i < end; i += 3)
					{
						int grey = (px[i] * 114 + px[i + 1] * 587 + px[i + 2] * 299) / 1000;
						if(SaveAs == SaveImageAs.BWImage) grey = grey < 128 ? 0 : 255;
						px[i] = px[i + 1] = px[i + 2] = (byte)grey;
					}
				System.Runtime.InteropServices.Marshal.Copy(px, 0, data.Scan0, px.Length);
				page.UnlockBits(data);
			}
			page.Save(image, ImageFormat.Png);
			return image;
		}
	}

	/// <summary>
	/// Prints a report's pages into a PdfDocument, with the document's page size and orientation.
	/// </summary>
	public class PdfPrintDocument : PrintDocument
	{
		private PdfDocument document;
		private PdfImageControl imageControl;

		public PdfPrintDocument(PdfDocument document, PdfImageControl imageControl)
		{
			this.document = document;
			this.imageControl = imageControl;
			DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
			DefaultPageSettings.Landscape = document.Landscape;
			PrintController = new PageController(this);
		}

		/// <summary>
		/// Margins in inches.
		/// </summary>
		public void SetMargins(float left, float top, float right, float bottom)
		{
			DefaultPageSettings.Margins = new Margins((int)Math.Round(left * 100), (int)Math.Round(right * 100),
				(int)Math.Round(top * 100), (int)Math.Round(bottom * 100));
		}

		public void AddPagesToPdfDocument()
		{
			Print();
		}

		/// <summary>
		/// Gives each page a Graphics on a bitmap at Resolution, in the units of a printer's page
		/// (hundredths of an inch), and hands the finished page to the PdfDocument.
		/// </summary>
		private class PageController : PrintController
		{
			private PdfPrintDocument owner;
			private Bitmap page;
			private Graphics graphics;

			public PageController(PdfPrintDocument owner)
			{
				this.owner = owner;
			}

			public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
			{
				int dpi = owner.imageControl.Resolution;
				page = new Bitmap((int)Math.Round(owner.document.Width * dpi),
					(int)Math.Round(owner.document.Height * dpi), PixelFormat.Format24bppRgb);
				// At 100 dots per inch a pixel is a hundredth of an inch and a point is 100/72 of
				// one; the transform then draws them at Resolution.
				page.SetResolution(100, 100);
				graphics = Graphics.FromImage(page);
				graphics.Clear(Color.White);
				graphics.ScaleTransform(dpi / 100f, dpi / 100f);
				return graphics;
			}

			public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
			{
				graphics.Dispose();
				owner.document.AddPage(owner.imageControl.Save(page));
				page.Dispose();
			}
		}
	}
}

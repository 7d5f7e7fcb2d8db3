/*
 * A band is a strip of fixed Height holding labels whose Left and Top are offsets from where
 * BaseReport.DrawBand starts it. The helper methods only create labels and add them to Labels in
 * drawing order, so later labels are drawn over earlier ones.
 */
using System;
using System.Data;
using System.Drawing;

namespace Altetro
{
	/// <summary>
	/// Summary description for ReportBand.
	/// </summary>
	public class ReportBand
	{
		/// <summary>
		/// DrawTop and DrawBotton draw lines across the full margin width at the band's top and
		/// bottom edges.
		/// </summary>
		public bool DrawTop = false;
		public bool DrawBotton = false;
		/// <summary>
		/// Used by labels whose Font is null, and by every label in DrawReportRow.
		/// </summary>
		public	Font Font = new Font("Verdana", 12, FontStyle.Regular);
		public	int Height = 25;
		public	RepLabelCollection Labels;
		/// <summary>
		/// When null, DrawBand sets it to the report's view.
		/// </summary>
		public	DataView dataView;
		public	string Expresion = Txt.empty;
		/// <summary>
		/// When true, DrawBand multiplies a label's line height by its wrapped line count before
		/// aligning it vertically.
		/// </summary>
		public  bool LabelMultiLine = true; // vise redova u labelu
        /// <summary>
        /// Color.Empty means no fill.
        /// </summary>
        public  Color BackColor = Color.Empty;

		public ReportBand()
		{
			Labels = new RepLabelCollection();
		}

		public int LabelsBlok(string[] srcLabels, int[] Blok, Font font1, Font font2)
		{
			// Follows the same layout rules, and returns the same value, as BaseReport.LabelsBlok,
			// applied to this band.
			int startLbl = Labels.Count;
			bool drugi_blok = false;

			int top = Blok[1];
			int left0 = Blok[0];
			int W = Blok[2];
			int H = Blok[3];
			if(Blok.Length>4) H += Blok[4];

			for (int i=0; i<srcLabels.Length; i++)
			{
				if (srcLabels[i] == "|")
				{
					this.Labels.AddRange(new ReportLabel[]{new ReportLabel("|")});
					continue;
				}
	
				string[] lab = srcLabels[i].Split("~".ToCharArray());
				string txt = lab[0];
				int al = 0;
				if(lab.Length > 1) al = Convert.ToUInt16(lab[1]);
				int bo = 0;
				if(lab.Length > 2) bo = Convert.ToUInt16(lab[2]);
				int bod = 0;
				if(lab.Length > 3) bod = Convert.ToUInt16(lab[3]);
				int boff = 0;
				if(lab.Length > 4) boff = Convert.ToUInt16(lab[4]);
				int bf = 0;
				if(lab.Length > 5) bf = Convert.ToUInt16(lab[5]);

				this.Labels.Add(new ReportLabel(txt, al, bod));
				ReportLabel lbl = this.Labels[i + startLbl];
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

		public ReportLabel AddBandwLabel(string Text, int Top, Font font, int alignment)
		{
			// Makes a band-wide label whose Left and Width become 0 and the margin width when
			// drawn. The label is returned so the caller can adjust it further.
			ReportLabel rl = new ReportLabel(Text);
			rl.Top = Top;
			rl.Alignment = alignment;
			rl.AlignToBand = true;
			if(font != null) rl.Font = font;
			this.Labels.Add(rl);
			return rl;
		}

		public int AddBandwLabel(string Text, int Top, Font font, int alignment, bool drawFrame, int height)
		{
			// Returns Top plus height, the next free top, so calls can be chained; Top 30 with
			// height 20 returns 50.
			ReportLabel rl = new ReportLabel(Text);
			rl.Top = Top;
			if(font != null) rl.Font = font;
			rl.Alignment = alignment;
			rl.AlignToBand = true;
			rl.DrawFrame = drawFrame;
			rl.Height = height;
			this.Labels.Add(rl);
			return Top+height;
		}

		public ReportLabel AddLabel(string Text, int Left, int Top, int Width, int Height)
		{
			ReportLabel rl = new ReportLabel(Text);
			rl.Left = Left;
			rl.Top = Top;
			rl.Width = Width;
			rl.Height = Height;
			this.Labels.Add(rl);
			return rl;
		}

		public ReportLabel AddLabel(string Text, int Left, int Top, int Width, int Height, int alignment, Font font)
		{
			ReportLabel rl = new ReportLabel(Text);
			rl.Left = Left;
			rl.Top = Top;
			rl.Width = Width;
			rl.Height = Height;
			rl.Alignment = alignment;
			if(font != null) rl.Font = font;
			this.Labels.Add(rl);
			return rl;
		}
		public void PotpisLine(string Text, int Left, int Top, int Width, int Height, Font Font, bool lineTop)
		{
			// Adds a centred caption at the top of its box, with a line along its top edge, or
			// along its bottom edge when lineTop is false.
			ReportLabel rl = new ReportLabel(Text, 1);
			rl.Left = Left;
			rl.Top = Top;
			rl.Width = Width;
			rl.Height = Height;
			rl.vAlign = 0;
			rl.Font = Font;

			if(lineTop)
				rl.DrawTop = true;
			else
				rl.DrawBottom = true;

			this.Labels.Add(rl);	
		}

		public void DrawFrame(int Left, int Top, int Width, int Height)
		{
			// Adds a framed label with empty text, so DrawBand draws the rectangle and stops
			// there.
			ReportLabel rl = new ReportLabel(Txt.empty);
			rl.Left = Left;
			rl.Top = Top;
			rl.Width = Width;
			rl.Height = Height;
			rl.DrawFrame = true;

			this.Labels.Add(rl);	
		}

		public void DrawFrame(string Text, int Left, int Top, int Width, int Height, Font font)
		{
			// Adds a framed label with centred text; a null font falls back to the band font when
			// drawn.
			ReportLabel rl = new ReportLabel(Text, 1);
			rl.Left = Left;
			rl.Top = Top;
			rl.Width = Width;
			rl.Height = Height;
			rl.Font = font;
			rl.DrawFrame = true;
			this.Labels.Add(rl);	
		}
		
	}
}

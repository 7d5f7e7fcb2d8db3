/*
 * Holds the settings of one label, which BaseReport.DrawBand and DrawReportRow read; position and
 * size are relative to the band.
 */
using System.Drawing;

namespace Altetro
{
    /// <summary>
    /// Summary description for ReportLabel.
    /// </summary>
    public class ReportLabel
    {
        private string m_Text = Txt.empty;
        private bool m_AlignToBand = false;
        private Rectangle m_Frame;
        public bool DrawFrame = false;
        public bool DrawTop = false;
        public bool DrawBottom = false;
        public int Width = 100;
        public int Height = 25;
        public int Left;
        public int Top;
        /// <summary>
        /// Only 0 and 2 are tested when drawing; any other value centres the text.
        /// </summary>
        public int vAlign = 1;    // 0-top, 1-center, 2-bottom
        public Color BackColor = Color.Empty;
        public bool MultiLine = true;
        /// <summary>
        /// Null means the band's font is used when drawing.
        /// </summary>
        private Font _font;
        /// <summary>
        /// Cast to StringAlignment when drawn: 0 near, 1 centre, 2 far.
        /// </summary>
        public int Alignment;
        /// <summary>
        /// Above 0, Text is a column name and the drawn text is that column's value.
        /// </summary>
        public int IsData = 0;
        /// <summary>
        /// Replaces a double value whose formatted text equals zero in the same format.
        /// </summary>
        public string ZeroValue;
        public string Format;  // formatiranje za brojeve


        public ReportLabel(string caption)
        {
            this.Text = caption;
        }
        public ReportLabel(string caption, int alignment)
        {
            this.Text = caption;
            this.Alignment = alignment;
        }
        public ReportLabel(string caption, int alignment, int IsData)
        {
            this.Text = caption;
            this.Alignment = alignment;
            this.IsData = IsData;
        }
        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        public Font Font
        {
            get { return _font; }
            set { _font = value; }
        }

        public enum TextAlignment
        {
            Left,
            Center,
            Right,
            None
        }

        public bool AlignToBand
        {
            set
            {
                m_AlignToBand = value;
            }
            get
            {
                return m_AlignToBand;
            }
        }

        public Rectangle Frame
        {
            set
            {
                // Copies X, Y, Width and Height into the public fields. Later changes to those
                // fields leave Frame as it was.
                m_Frame = value;
                Left = m_Frame.X;
                Top = m_Frame.Y;
                Width = m_Frame.Width;
                Height = m_Frame.Height;
            }
            get
            {
                return m_Frame;
            }
        }

    }
}

/*
 * Builds the printable sheet from the Sudoku form: the page header gets two title lines with the
 * chosen size and level, then a framed grid of the puzzle with blank cells where tabela holds 0,
 * and the page footer gets a smaller grid of the full solution from Result. Everything is read
 * from the form once, here, so a puzzle must already exist; the print button only builds this
 * report after checking that tabela is not null.
 */
namespace Altetro
{
    using System.Drawing;
    using System.Windows.Forms;
    using PPreview;

    public class SudokuRep : BaseReport
    {
        Sudoku 
        forma;

        public SudokuRep(Sudoku refForm)
        {
            this.forma = refForm;
            // The document name and the titles carry the chosen size text; the form drops its
            // puzzle when either list changes, so they hold the selection it was generated with.
            this.printDoc.DocumentName = global::a.b.농놁() + this.forma.cbSize.SelectedItem.ToString();
            // Index 0 is removed twice because each removal shifts the remaining labels down,
            // dropping the first two inherited header labels.
            this.PageHeader.Labels.Remove(this.PageHeader.Labels[0]);
            this.PageHeader.Labels.Remove(this.PageHeader.Labels[0]);
            this.Naslov.Text = global::a.b.농놉() + this.forma.cbSize.SelectedItem.ToString();
            this.Naslov.Top = 20;
            this.pNaslov.Text = global::a.b.농녜() + this.forma.cbx.SelectedItem.ToString();
            this.pNaslov.Top = 50;

            // labSize is the grid's top offset; cells are 50 units, or 38 for index 4 (16×16),
            // keeping the width at 16 × 38 = 608.
            int labSize = 100, tabSize = 50;
            if (this.forma.cbSize.SelectedIndex == 4)
                tabSize = 38;
            int labOffset, labOffsetV;
            // Centres the grid in the band, e.g. 9 × 50 = 450 gives (bandW − 450) / 2.
            labOffset = (this.bandW - this.forma.SuSize * tabSize) / 2;

            labOffsetV = 0;
            for (int i = 0; i < this.forma.SuSize; ++i)
            {
                // Adds a 2-unit gap at each block boundary, at most three, like the form; for
                // 16×16 with BlokH 4, before rows 4, 8 and 12.
                if (i == this.forma.BlokH)
                    labOffsetV += 2;
                if (i == this.forma.BlokH * 2)
                    labOffsetV += 2;
                if (i == this.forma.BlokH * 3)
                    labOffsetV += 2;

                int labOffsetH = 0;
                for (int j = 0; j < this.forma.SuSize; ++j)
                {
                    if (j == this.forma.BlokW)
                        labOffsetH += 2;
                    if (j == this.forma.BlokW * 2)
                        labOffsetH += 2;
                    if (j == this.forma.BlokW * 3)
                        labOffsetH += 2;
                    ReportLabel lbl = new ReportLabel(global::a.b.농(), 1);
                    lbl.DrawFrame = true;
                    lbl.Font = new System.Drawing.Font(global::a.b.놈(), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    lbl.Left = labOffset + labOffsetH;
                    lbl.Top = labSize + labOffsetV;
                    lbl.Width = tabSize;
                    lbl.Height = tabSize;
                    // Zero marks an emptied cell, which is left blank.
                    int num = this.forma.tabela[i, j];
                    if (num > 0)
                        lbl.Text = num.ToString();
                    this.PageHeader.Labels.Add(lbl);
                    labOffsetH += tabSize;
                }
                labOffsetV += tabSize;
            }
            // The header is sized to the grid plus 50 units; the note label sits 5 units above its
            // bottom.
            this.PageHeader.Height = labSize + this.forma.SuSize * tabSize + 50;

            ReportLabel copyR = new ReportLabel(global::a.b.농놲(), 1);
            copyR.AlignToBand = true;
            copyR.Font = new System.Drawing.Font(global::a.b.놈(), 6F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            copyR.Top = this.PageHeader.Height - 5;
            this.PageHeader.Labels.Add(copyR);

            this.PageFooter.Labels.Clear();
            // The solution grid starts at 60, or 30 for 16×16, with 18-unit cells and no block
            // gaps.
            labSize = 60;
            if (this.forma.cbSize.SelectedIndex == 4)
                labSize = 30;

            tabSize = 18;
            labOffset = (this.bandW - this.forma.SuSize * tabSize) / 2;

            for (int i = 0; i < this.forma.SuSize; ++i)
            {
                labOffsetV = i * tabSize;
                for (int j = 0; j < this.forma.SuSize; ++j)
                {
                    int labOffsetH = j * tabSize;
                    ReportLabel lbl = new ReportLabel(global::a.b.농(), 1);
                    lbl.DrawFrame = true;
                    lbl.Font = new System.Drawing.Font(global::a.b.놈(), 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    lbl.Left = labOffset + labOffsetH;
                    lbl.Top = labSize + labOffsetV;
                    lbl.Width = tabSize;
                    lbl.Height = tabSize;
                    // Result was cloned before cells were emptied, so every cell prints a number.
                    lbl.Text = this.forma.Result[i, j].ToString();
                    this.PageFooter.Labels.Add(lbl);
                }
            }
        }
    }
}

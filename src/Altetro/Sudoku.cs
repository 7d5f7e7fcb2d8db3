namespace Altetro  
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using PPreview;


	///<summary>
	/// Klasa generise tabelu Sudoku
	///</summary>
	
    public class Sudoku : Form
    {
        System.Random
        rnd;

        private IContainer
        components;


		///<summary>
		/// Tabela je matrica koja predstavlja sudoku igru
		///</summary>

        public int[,]
        tabela;
        public int[,]
        Result;

        /// <summary>	
		/// Blok predstavlja kvadrat sa posebnim rubom
		/// duzina stranice bloka
		/// </summary>
		
        public int
        BlokW = 3,
		///<summary>
		/// Visina stranice bloka
		///</summary>
        BlokH = 3;

		///<summary>
		/// Dimenzija tabele (broj redova i kolona)
		///</summary>
        public int
        SuSize = 9;
        int
        tSize = 40;


		///<summary>
		/// Prag za praznjenje polja, zavisi od izabranog nivoa
		///</summary>
        int
        Nivo = 3;

        private ProcesBtn
        Proces;
        private ExitBtn
        IzlazBtn;
        private Label
        Naslov;
        private Label
        InKorak;
        private Label
        InDimenzije;
        private PrintBtn
        Stampanje;
        private Panel
        panSudoku;
        public ComboBox
        cbSize;
        public ComboBox
        cbx;
        private Label
        lbHishod;
        private Label
        txTrajanje;
        private Panel
        panDugmici;
        private Panel
        panNaslov;

		///<summary>
		/// Konstruktor forme. Inicijalizuje generator slucajnih brojeva
		/// i kontrole forme.
		///</summary>
	
        public Sudoku()
        {
            // One generator for the whole form; creating new instances in quick succession could
            // repeat the same sequences.
            rnd = new Random();

            InitializeComponent();
            // Both lists hold five items, so this selects the middle entry (index 2), which gives
            // the 9×9 grid. Setting it raises the change handlers, so cbx is set first while
            // SuSize still holds its default of 9.
            cbx.SelectedIndex = cbx.Items.Count-3;
            cbSize.SelectedIndex = cbSize.Items.Count-3;

        }

        private void Proces_Click(object sender, System.EventArgs e)
        {
            txTrajanje.Visible = true;
            // The array must exist before reset, because reset calls popuni, which writes every
            // cell.
            this.tabela = new int[SuSize, SuSize];

            this.reset();

            bool
            flag = false;
            while (!flag)
            {
                // Keeps placing numbers until no cell is left or some empty cell has no candidate.
                while (iskorak())
                    ;
                flag = true;
                //provera da li je algoritam popunio sva polja
                for (int i = 0; i < SuSize; ++i)      
                    for (int j = 0; j < SuSize; ++j)
                        if (tabela[i, j] == 0)
                            flag = false;
                // A dead end does not backtrack; the whole grid is cleared and filling starts
                // again, so generation can take several rounds.
                if (flag == false)
                    popuni();
            }
            txTrajanje.Visible = false;
            // The solution is copied before any cell is emptied; the print layout reads it.
            this.Result = (int[,])this.tabela.Clone();
            // One call per block, since a grid of SuSize × SuSize has exactly SuSize blocks.
            for (int i = 0; i < SuSize; ++i)
                this.izbaci(i);

            // Keeps emptying cells until prazni finds none above the level threshold.
            do {; } while (prazni());

            Stampanje.Focus();
        }

        private void reset()
        {
            // Example: 9×9 with difficulty index 2 gives Nivo 7.
            Nivo = SuSize - cbx.SelectedIndex;
            this.SuspendLayout();
            panSudoku.Width = tSize * SuSize + 2 * (SuSize / BlokW - 1);
            panSudoku.Height = tSize * SuSize + 2 * (SuSize / BlokH - 1);
            panSudoku.Top = 95;
            panSudoku.Left = 80;
            if (panSudoku.Controls.Count > 0)
            {
                // Walks backwards so removing a control does not shift the ones still to be
                // visited.
                for (int i = panSudoku.Controls.Count - 1; i > -1; --i)
                {
                    Control lab = panSudoku.Controls[i];
                    panSudoku.Controls.Remove(lab);
                    lab.Font.Dispose();
                    lab.Dispose();
                }
            }
            int tOffset = 0;
            for (int i = 0; i < SuSize; i++)
            {
                tOffset = i * tSize;
                if (i >= BlokH) tOffset += 2;
                if (i >= BlokH * 2) tOffset += 2;
                if (i >= BlokH * 3) tOffset += 2;

                int lOffset = 0;
                for (int j = 0; j < SuSize; j++)
                {
                    lOffset = j * tSize;
                    if (j >= BlokW) lOffset += 2;
                    if (j >= BlokW * 2) lOffset += 2;
                    if (j >= BlokW * 3) lOffset += 2;

                    int nLabel = i * SuSize + j;
                    Label lab = new Label();
                    lab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    lab.Font = new System.Drawing.Font(global::a.b.놈(), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    lab.Location = new System.Drawing.Point(lOffset, tOffset);
                    // The name carries the row-major index i × SuSize + j, which labelaPolja uses
                    // to find the label again.
                    lab.Name = global::a.b.놢() + nLabel.ToString();
                    lab.BackColor = System.Drawing.Color.AliceBlue;
                    lab.Size = new System.Drawing.Size(tSize, tSize);
                    lab.TabIndex = nLabel;
                    lab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    panSudoku.Controls.Add(lab);
                }
            }
            sizeControls();
            popuni();
        }

        private void sizeControls()
        {
            // The form is never narrower than the 360-pixel title panel plus a margin of one cell
            // on each side.
            int w = 360 + tSize * 2;
            if (panSudoku.Width > 360)
                w = panSudoku.Width + tSize * 2;
            this.Width = w + 16;
            this.Height = panSudoku.Top + panSudoku.Height+ tSize + 70;

            panNaslov.Left = (w - 360) / 2;
            panSudoku.Left = (w - panSudoku.Width) / 2;
            txTrajanje.Left = panSudoku.Left;
            txTrajanje.Size = new Size(panSudoku.Width, panSudoku.Height);

            panDugmici.Left = panNaslov.Left;
            panDugmici.Top = panSudoku.Top + panSudoku.Height;
            lbHishod.Top = (panDugmici.Top + 60);

            this.Refresh();
        }

		///<summary>
		/// Funkcija bez povratne vrednosti inicijalizuje polja u tabeli na 0 gde
		/// 0 predstavlja polje koje jos nije popunjeno.
		///</summary>
        private void popuni()
        {
            for (int i = 0; i < SuSize; ++i)
                for (int j = 0; j < SuSize; ++j)
                {
                    tabela[i, j] = 0;
                    Label lab = labelaPolja(i, j);
                    lab.Text = global::a.b.농();
                    lab.Refresh();
                }
        }

		///<summary>
		/// Popunjava polja sa jednom mogucnoscu i jedno slucajno polje sa
		/// najmanje mogucnosti.
		///</summary>
		///<returns>	
		/// Vraca true - kada se polje sa vise mogucnosti popuni
		///</returns>
        private bool iskorak()
        {
            // 99 exceeds any candidate-string length, so the first empty cell with several
            // candidates always replaces it.
            int red = -1, kol = -1,         //koordinate polja gde postoji najmanji broj mogucnosti
                minOpcija = 99;             //broj preostalih vrednosti za polje

            for (int i = 0; i < SuSize; ++i)
            {
                for (int j = 0; j < SuSize; ++j)
                {
                    if (tabela[i, j] > 0)
                        continue;

                    //za svako prazno polje u tabeli, provera svih brojeva upisanih 
                    //u redu i,  u koloni j
                    //i u okviru pripadajuceg bloka na kom se nalazi polje j,i
                    int brOpcija = dajOpcije(i, j).Length;
                    // An empty cell with no candidate makes the grid unfinishable and ends the
                    // filling round.
                    if (brOpcija == 0)
                        return (false);     // dalji napredak nije moguc

                    // Each candidate takes two characters, so a length of 2 means exactly one
                    // number fits.
                    if (brOpcija == 2)      // samo jedna mogucnost - nema potrebe za 
                    {                       // slucajnim biranjem jednog broja
                        tabela[i, j] = this.slucajniBroj(i, j);
                        azurirajPolje(i, j);
                    }
                    else if (brOpcija < minOpcija) //trazi se polje (i,j) sa najmanje mogucnosti
                    {
                        minOpcija = brOpcija;      //cuva se broj mogucnosti
                        red = i;                   //red i kolona polja sa najmanje mogicnosti
                        kol = j;
                    }
                }
            }
            // Stays negative when no empty cell had more than one candidate, so nothing random is
            // placed in this step.
            if (kol < 0)       //ako nije pronadjeno polje sa vise mogucnosti
            {
                return (false);
            }

            tabela[red, kol] = this.slucajniBroj(red, kol);
            azurirajPolje(red, kol);
            return (true);
        }

		///<summary>
		/// Birra slucajni broj od svih mogucih vrednosti za dato polje
		///</summary>
		///<returns>	
		/// int n - slucajni broj
		///</returns>
        private int slucajniBroj(int red, int kol)
        {
            string mogucnosti = dajOpcije(red, kol);
            // Two characters per candidate, so the length divided by two is the count.
            int n = mogucnosti.Length / 2;       //preostalo opcija za trazeno polje
            if (n == 0)                  //indikacija da nije pronadjena odgovarajuca vrednost
                return (0);
            int r = rnd.Next(n);            //koji broj mogucnosti ce se uzeti 
            // The two-character slot may hold padding, which Trim removes before conversion.
            return (Convert.ToInt16(mogucnosti.Substring(r * 2, 2).Trim()));
        }

		
		///<summary>
		/// Od svih mogucih brojeva skloni sve sto je vec upotrebljeno za dato polje u tabeli
		///</summary>
		///<returns>	
		/// String svih brojeva koji mogu da se upotrebe za dato polje u tabeli
		///</returns>
        private string dajOpcije(int red, int kol)
        {
            //svaki broj u stringu zauzima 2 karaktera
            string mogucnosti = global::a.b.놿().Substring(0, SuSize * 2);

            //Broj koji se nalazi u tekucem redu, 
            //ostala polja u redu se dovode u vezu sa trazenim poljem
            int d;
            for (int i = 0; i < SuSize; ++i)  // redovi
            {
                d = tabela[red, i];
                if (d > 0)
                    mogucnosti = mogucnosti.Replace(string.Format(global::a.b.놨(), d), global::a.b.농());
            } 

            // broj iz trazene kolone
            //ostala polja u koloni se dovode u vezu sa trazenim poljem
            for (int i = 0; i < SuSize; ++i)  // kolone
            {
                d = tabela[i, kol];
                if (d > 0)
                    mogucnosti = mogucnosti.Replace(string.Format(global::a.b.놨(), d), global::a.b.농());
            }

            // A sad proveri kojem bloku pripada polje (red,kol)
            // koordinate polja koje je ugaono u trazenom pasusu
            int rblok = (red / BlokH),
                kblok = (kol / BlokW);

            for (int i = rblok * BlokH; i < ((rblok+1) * BlokH); ++i)
                for (int j = kblok * BlokW; j < ((kblok+1) * BlokW); ++j)
                {
                    d = tabela[i, j];
                    if (d > 0)
                        mogucnosti = mogucnosti.Replace(string.Format(global::a.b.놨(), d), global::a.b.농());
                }

            return (mogucnosti);
        }

		
		///<summary>
		/// Ispisuje pocetnu vrednost koju je dobio slucajnim izborom.
		///</summary>
        private void azurirajPolje(int red, int kol)
        {
            Label lab = labelaPolja(red, kol);
            lab.Text = tabela[red, kol].ToString();
			lab.Refresh();
        }

		///<summary>
		/// Pretvara x,y u jedinstveni index u labelu po nazivu.
		///</summary>
        private Label labelaPolja(int red, int kol)
        {
            // Row-major index, matching the names given to the labels in reset.
            int n = kol + red * SuSize;

            string lab = global::a.b.놢() + n;
            for (int i = 0; i < panSudoku.Controls.Count; ++i)
            {
                if (panSudoku.Controls[i].Name == lab)
                    return ((Label)panSudoku.Controls[i]);
            }
            // Null when no label has that name, such as when the grid was built for a different
            // size.
            return (null);
        }

		///<summary>
		/// Prazni BlokW slucajno izabranih polja u bloku sa zadatim rednim brojem
		///</summary>
        private void izbaci(int blok)
        {
            // Blocks are numbered row by row, so block number blok sits at block row blok /
            // blokovaURedu and block column blok % blokovaURedu.
            int n, i, j,
                blokovaURedu = SuSize / BlokW,			//broj blokova u jednom redu
                n1 = blok / blokovaURedu,					//red bloka
                n2;                 //kolona bloka
            int
                kolUBloku;
            Math.DivRem(blok, blokovaURedu, out n2);
            string
                       mogucnost = global::a.b.녲().Substring(0, SuSize * 2);

            for (int z = 0; z < BlokW; ++z)
            {
                //bira slucajno polje u bloku
                n = rnd.Next(SuSize);
                string nVal = string.Format(global::a.b.놨(), n);
                if (mogucnost.IndexOf(nVal) < 0)
                {
                    // A cell index already replaced out of mogucnost is redrawn, so each pass
                    // empties a different cell.
                    --z;
                    continue;
                }
                Math.DivRem(n, BlokW, out kolUBloku);
                // Example for 6×6 (blocks 2 high, 3 wide): block 3 is block row 1, column 1; n = 4
                // gives cell (2 + 1, 3 + 1) = (3, 4).
                i = n1 * BlokH + n / BlokW;
                j = n2 * BlokW + kolUBloku;
                tabela[i, j] = 0;   //prazni izabrano polje
                Label lab = labelaPolja(i, j);
                lab.Text = global::a.b.농();
                lab.Refresh();
                mogucnost = mogucnost.Replace(nVal, global::a.b.농());
            }
        }

		///<summary>
		/// Prazni popunjeno polje ciji red, kolona i blok sadrze najvise
		/// upotrebljenih brojeva, dok god ih ima vise od zadatog nivoa.
		///</summary>
		///<returns>	
		/// Vraca true - ako je polje ispraznjeno
		///</returns>

        private bool prazni()
        {
            int red = -1, kol = -1;   //koordinata za izbor elemta za razmatranje
            int max = 0;

            for (int i = 0; i < SuSize; ++i)
                for (int j = 0; j < SuSize; ++j)
                {
                    if (tabela[i, j] != 0)
                    {
                        // broj upotrebljenih brojeva u okviru reda, kolone i bloka gde se
                        // nalazi element (i,j)
                        int brOpcija = dajUpotrebljene(i, j).Length;
                        // The length is twice the count of distinct numbers around the cell. A
                        // cell is emptied only while more than Nivo numbers are visible to it;
                        // higher difficulty lowers Nivo, so more cells are emptied.
                        if (brOpcija > max && brOpcija > Nivo * 2)
                        {
                            //trazi element sa najvecim brojem
                            max = brOpcija;
                            red = i;
                            kol = j;
                        }
                    }
                }

            // Max stays 0 only when no filled cell passed the threshold, which ends the loop in
            // Proces_Click.
            if (max == 0)           //izlazak iz funkcije
                return (false);

            tabela[red, kol] = 0;
            Label lab = labelaPolja(red, kol);
            lab.Text = global::a.b.농();
            lab.Refresh();
            return (true);
        }       
		
		///<summary>
		/// Skuplja brojeve upotrebljene u redu, koloni i pripadajucem bloku trazenog polja
		///</summary>

		///<returns>	
		/// String svih brojeva koji su upotrebljeni za dato polje u tabeli
		///</returns>

        private string dajUpotrebljene(int red, int kol)
        {
            // Each distinct number is appended once, so the length divided by two counts numbers
            // seen in the row, column and block together.
            string mogucnost = global::a.b.농();
            string value = global::a.b.농();

            // prodji kroz red i kolonu i pripadajuci blok za polje red,kol
            // i zapamti brojeve koji su tamo upotrebljeni

            for (int i = 0; i < SuSize; ++i)//redovi
            {
                int tabKol = tabela[red, i]; //kupi broj iz reda
                if (tabKol > 0)
                {
                    value = string.Format(global::a.b.놨(), tabKol);
                    if (mogucnost.IndexOf(value) < 0)
                        mogucnost += value;
                }
            }

            for (int i = 0; i < SuSize; ++i)//kolone
            {
                int tabRed = tabela[i, kol]; // kupi broj iz kolone
                if (tabRed > 0)
                {
                    value = string.Format(global::a.b.놨(), tabRed);
                    if (mogucnost.IndexOf(value) < 0)
                        mogucnost += value;
                }
            }

            // A sad proveri kojem bloku pripada polje (red, kol)
            // koordinate polja koje je ugaono u trazenom pasusu
            int redblok = (red / BlokH);
            int kolblok = (kol / BlokW);

            for (int i = redblok * BlokH; i < ((redblok + 1) * BlokH); ++i)
                for (int j = kolblok * BlokW; j < ((kolblok + 1) * BlokW); ++j)
                {
                    int tab = tabela[i, j];

                    if (tab > 0)
                    {
                        value = string.Format(global::a.b.놨(), tab);
                        if (mogucnost.IndexOf(value) < 0)
                            mogucnost += value;
                    }
                }

            return (mogucnost);
        }

		///<summary>
		/// Metod se poziva pri promeni texta(mogucnosti) u combobox-u (enter ili klik na opciju mogucnost)
		/// koji predstavlja nivo tezine date Sudoku tabele
		///</summary>

        private void cbx_IndexChanged(object sender, System.EventArgs e)
        {
           // Same formula as in reset; a higher index gives a lower threshold.
           Nivo = SuSize - cbx.SelectedIndex;
           // The puzzle was made at the old level, so it is dropped until Proces makes a new one.
           tabela = null;
        }

		///<summary>
		/// Metod se poziva pri promeni texta(mogucnosti) u combobox-u (enter ili klik na opciju mogucnost)
		/// koji predstavlja dimenzije/velicinu Sudoku tabele
		///</summary>
        private void cbSize_IndexChanged(object sender, System.EventArgs e)
        {
            // BlokH × BlokW must equal SuSize for block numbering and the candidate lists to hold.
            // Only the two largest sizes shrink tSize from 40 so the grid fits on screen.
            tSize = 40;
            switch (cbSize.SelectedIndex)
            {
                case 0:
                    SuSize = 4;
                    BlokH = 2;
                    BlokW = 2;
                    break;
                case 1:
                    SuSize = 6;
                    BlokH = 2;
                    BlokW = 3;
                    break;
                case 2:
                    SuSize = 9;
                    BlokH = 3;
                    BlokW = 3;
                    break;
                case 3:
                    SuSize = 12;
                    BlokH = 3;
                    BlokW = 4;
                    tSize = 35;
                    break;
                case 4:
                    SuSize = 16;
                    BlokH = 4;
                    BlokW = 4;
                    tSize = 30;
                    break;
            }
            // The puzzle was made at the old size, so it is dropped until Proces makes a new one.
            tabela = null;
        }

		///<summary>
		/// Štampa tabelu u izabranim dimenzijama i sa zadatim nivoom
		///</summary>

        private void Stampanje_Click(object sender, System.EventArgs e)
        {
            // Nothing has been generated yet, so there is nothing to print.
            if (tabela == null)
            {
                IzlazBtn.Focus();
                return;
            }

            SudokuRep rep = new SudokuRep(this);
            rep.Preview();
        }
		///<summary>
		/// Izlaz iz programa
		///</summary>
        private void Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Proces = new ProcesBtn();
            this.IzlazBtn = new ExitBtn();
            this.Naslov = new System.Windows.Forms.Label();
            this.cbx = new System.Windows.Forms.ComboBox();
            this.InKorak = new System.Windows.Forms.Label();
            this.InDimenzije = new System.Windows.Forms.Label();
            this.cbSize = new System.Windows.Forms.ComboBox();
            this.Stampanje = new PrintBtn();
            this.panSudoku = new System.Windows.Forms.Panel();
            this.txTrajanje = new System.Windows.Forms.Label();
            this.lbHishod = new System.Windows.Forms.Label();
            this.panDugmici = new System.Windows.Forms.Panel();
            this.panNaslov = new System.Windows.Forms.Panel();
            this.panDugmici.SuspendLayout();
            this.panNaslov.SuspendLayout();
            this.SuspendLayout();
            // 
            // Proces
            // 
            this.Proces.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Proces.BackColor = System.Drawing.Color.Transparent;
            this.Proces.ButtonColor = 0;
            this.Proces.ButtonSize = 0;
            this.Proces.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Proces.Font = new System.Drawing.Font(global::a.b.놈(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Proces.ForeColor = System.Drawing.Color.Black;
            this.Proces.Location = new System.Drawing.Point(1, 20);
            this.Proces.Margin = new System.Windows.Forms.Padding(4);
            this.Proces.Name = global::a.b.놌();
            this.Proces.Size = new System.Drawing.Size(85, 25);
            this.Proces.TabIndex = 0;
            this.Proces.Text = global::a.b.놣();
            this.Proces.Click += new System.EventHandler(this.Proces_Click);
            // 
            // IzlazBtn
            // 
            this.IzlazBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.IzlazBtn.BackColor = System.Drawing.Color.Transparent;
            this.IzlazBtn.ButtonColor = 0;
            this.IzlazBtn.ButtonSize = 0;
            this.IzlazBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.IzlazBtn.Font = new System.Drawing.Font(global::a.b.놈(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IzlazBtn.ForeColor = System.Drawing.Color.Black;
            this.IzlazBtn.Location = new System.Drawing.Point(274, 20);
            this.IzlazBtn.Margin = new System.Windows.Forms.Padding(4);
            this.IzlazBtn.Name = global::a.b.녥();
            this.IzlazBtn.Size = new System.Drawing.Size(85, 25);
            this.IzlazBtn.TabIndex = 2;
            this.IzlazBtn.Text = global::a.b.녥();
            this.IzlazBtn.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Naslov
            // 
            this.Naslov.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Naslov.Font = new System.Drawing.Font(global::a.b.놈(), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Naslov.Location = new System.Drawing.Point(0, 0);
            this.Naslov.Margin = new System.Windows.Forms.Padding(0);
            this.Naslov.Name = global::a.b.녦();
            this.Naslov.Size = new System.Drawing.Size(360, 44);
            this.Naslov.TabIndex = 0;
            this.Naslov.Text = global::a.b.뇊();
            this.Naslov.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbx
            // 
            this.cbx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx.FormattingEnabled = true;
            this.cbx.Items.AddRange(new object[] {
            global::a.b.놱(),
            global::a.b.놑(),
            global::a.b.놰(),
            global::a.b.놴(),
            global::a.b.뇅()});
            this.cbx.Location = new System.Drawing.Point(318, 52);
            this.cbx.Margin = new System.Windows.Forms.Padding(4);
            this.cbx.Name = global::a.b.놔();
            this.cbx.Size = new System.Drawing.Size(41, 27);
            this.cbx.TabIndex = 3;
            this.cbx.SelectedIndexChanged += new System.EventHandler(this.cbx_IndexChanged);
            // 
            // InKorak
            // 
            this.InKorak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InKorak.AutoSize = true;
            this.InKorak.Location = new System.Drawing.Point(262, 56);
            this.InKorak.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InKorak.Name = global::a.b.녽();
            this.InKorak.Size = new System.Drawing.Size(47, 19);
            this.InKorak.TabIndex = 4;
            this.InKorak.Text = global::a.b.뇐();
            // 
            // InDimenzije
            // 
            this.InDimenzije.AutoSize = true;
            this.InDimenzije.Location = new System.Drawing.Point(-2, 56);
            this.InDimenzije.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InDimenzije.Name = global::a.b.녝();
            this.InDimenzije.Size = new System.Drawing.Size(55, 19);
            this.InDimenzije.TabIndex = 6;
            this.InDimenzije.Text = global::a.b.뇁();
            // 
            // cbSize
            // 
            this.cbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSize.FormattingEnabled = true;
            this.cbSize.Items.AddRange(new object[] {
            global::a.b.놴(),
            global::a.b.뇀(),
            global::a.b.높(),
            global::a.b.녷(),
            global::a.b.논()});
            this.cbSize.Location = new System.Drawing.Point(57, 52);
            this.cbSize.Margin = new System.Windows.Forms.Padding(4);
            this.cbSize.Name = global::a.b.놵();
            this.cbSize.Size = new System.Drawing.Size(50, 27);
            this.cbSize.TabIndex = 5;
            this.cbSize.SelectedIndexChanged += new System.EventHandler(this.cbSize_IndexChanged);
            // 
            // Stampanje
            // 
            this.Stampanje.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Stampanje.BackColor = System.Drawing.Color.Transparent;
            this.Stampanje.ButtonColor = 0;
            this.Stampanje.ButtonSize = 0;
            this.Stampanje.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Stampanje.Font = new System.Drawing.Font(global::a.b.놈(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Stampanje.ForeColor = System.Drawing.Color.Black;
            this.Stampanje.Location = new System.Drawing.Point(140, 20);
            this.Stampanje.Mod = 0;
            this.Stampanje.Name = global::a.b.놐();
            this.Stampanje.PreviewText = global::a.b.놳();
            this.Stampanje.PrintText = global::a.b.뇃();
            this.Stampanje.Simplex = false;
            this.Stampanje.Size = new System.Drawing.Size(85, 25);
            this.Stampanje.TabIndex = 1;
            this.Stampanje.Text = global::a.b.뇃();
            this.Stampanje.Click += new System.EventHandler(this.Stampanje_Click);
            // 
            // panSudoku
            // 
            this.panSudoku.Location = new System.Drawing.Point(80, 110);
            this.panSudoku.Name = global::a.b.뇕();
            this.panSudoku.Size = new System.Drawing.Size(360, 324);
            this.panSudoku.TabIndex = 2;
            // 
            // txTrajanje
            // 
            this.txTrajanje.Location = new System.Drawing.Point(80, 95);
            this.txTrajanje.Name = global::a.b.녿();
            this.txTrajanje.Size = new System.Drawing.Size(360, 324);
            this.txTrajanje.TabIndex = 1;
            this.txTrajanje.Text = global::a.b.놤();
            this.txTrajanje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txTrajanje.Visible = false;
            // 
            // lbHishod
            // 
            this.lbHishod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbHishod.AutoSize = true;
            this.lbHishod.Font = new System.Drawing.Font(global::a.b.녘(), 6F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHishod.Location = new System.Drawing.Point(0, 506);
            this.lbHishod.Name = global::a.b.뇎();
            this.lbHishod.Size = new System.Drawing.Size(236, 9);
            this.lbHishod.TabIndex = 4;
            this.lbHishod.Text = global::a.b.녠();
            // 
            // panDugmici
            // 
            this.panDugmici.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panDugmici.Controls.Add(this.Proces);
            this.panDugmici.Controls.Add(this.IzlazBtn);
            this.panDugmici.Controls.Add(this.Stampanje);
            this.panDugmici.Location = new System.Drawing.Point(80, 447);
            this.panDugmici.Name = global::a.b.녱();
            this.panDugmici.Size = new System.Drawing.Size(360, 70);
            this.panDugmici.TabIndex = 3;
            // 
            // panNaslov
            // 
            this.panNaslov.Controls.Add(this.Naslov);
            this.panNaslov.Controls.Add(this.InDimenzije);
            this.panNaslov.Controls.Add(this.cbSize);
            this.panNaslov.Controls.Add(this.InKorak);
            this.panNaslov.Controls.Add(this.cbx);
            this.panNaslov.Location = new System.Drawing.Point(80, 0);
            this.panNaslov.Name = global::a.b.녻();
            this.panNaslov.Size = new System.Drawing.Size(360, 80);
            this.panNaslov.TabIndex = 0;
            // 
            // Sudoku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 516);
            this.Controls.Add(this.lbHishod);
            this.Controls.Add(this.panNaslov);
            this.Controls.Add(this.panDugmici);
            this.Controls.Add(this.txTrajanje);
            this.Controls.Add(this.panSudoku);
            this.Font = new System.Drawing.Font(global::a.b.놈(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = global::a.b.놞();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::a.b.뇌();
            this.panDugmici.ResumeLayout(false);
            this.panNaslov.ResumeLayout(false);
            this.panNaslov.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}

	
}

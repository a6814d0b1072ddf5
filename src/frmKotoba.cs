/*
 * Lets a user edit, for one subject given by id, the absence counts of 45 class seats for each of
 * three terms and a per-term text evaluation with a status code, then writes them back to the
 * shared clsDocument. Load copies document values into the grids and into _KotobaKiso, a 45 by 3
 * status table that the cell handlers, the status buttons, saving and printing all read. Grid
 * edits and button presses update that table and refresh the side total grids through
 * OnKotobaGokei. _DrawFlag must be false while code writes cells, so the CellChanged handlers
 * react only to user edits and pastes. Saving happens on OK or on Yes when closing, and printing
 * draws one landscape page for a chosen term.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Diagnostics;
using C1.Win.C1FlexGrid;

namespace MinoVel
{
    public partial class frmKotoba : Form
    {
        /// <summary>
        /// Document that supplies names, stored values, fonts and page settings, and receives the
        /// saved values.
        /// </summary>
        clsDocument _Doc;
        /// <summary>
        /// Subject id passed to every document getter and setter, so all reads and writes here
        /// target that one subject.
        /// </summary>
        int _KamokuId;

        /// <summary>
        /// Status per seat and term: the first index is seat 0 to 44, the second is term 0 to 2.
        /// Load fills it from the document, or with 9 for an empty seat. Typing sets 0 for blank or
        /// 1 for text, and the buttons set 2 to 5. OnSaveOk stores it next to the text.
        /// </summary>
        int[,] _KotobaKiso = new int[45, 3];
        /// <summary>
        /// The three evaluation grids indexed by term; term t is shown on tab t + 1, so most
        /// handlers index this array with tabKotoba.SelectedIndex - 1.
        /// </summary>
        C1FlexGrid[] flxKotobaHyoka = new C1FlexGrid[3];

        /// <summary>
        /// Term chosen in the dialog of OnFilePreview; printDoc_PrintPage prints absence columns
        /// for terms 0 to printGakki and the evaluation of that term.
        /// </summary>
        int printGakki;

        /// <summary>
        /// True only while cell writes come from the user. Load keeps it false until the grids are
        /// filled, and handlers clear it around their own writes so that CellChanged ignores those
        /// writes.
        /// </summary>
        bool _DrawFlag;
        /// <summary>
        /// True during OnPaste so that each pasted cell skips its own OnKotobaGokei call; OnPaste
        /// recounts once at the end.
        /// </summary>
        bool _PasteFlag;

        public frmKotoba(clsDocument pDoc, int myKamokuId)
        {
            this.InitializeComponent();

            this._Doc = pDoc;

            this._KamokuId = myKamokuId;

            // The designer grids go into the array before the loop that styles them by index.
            this.flxKotobaHyoka[0] = this.flxKotobaHyoka1;
            this.flxKotobaHyoka[1] = this.flxKotobaHyoka2;
            this.flxKotobaHyoka[2] = this.flxKotobaHyoka3;
            for (int i = 0; i < 3; i++) {
                this.flxKotobaHyoka[i].DrawMode = DrawModeEnum.OwnerDraw;
                // Each evaluation grid gets one named style per status. Load,
                // flxKotoba_CellChanged and the status buttons look these names up again, so
                // renaming one here breaks those lookups. The colors match the legend labels in
                // grpCel.
                this.flxKotobaHyoka[i].Styles.Add("CustomSanka");
                this.flxKotobaHyoka[i].Styles["CustomSanka"].BackColor = Color.White;
                this.flxKotobaHyoka[i].Styles.Add("CustomKekka");
                this.flxKotobaHyoka[i].Styles["CustomKekka"].BackColor = Color.Pink;
                this.flxKotobaHyoka[i].Styles.Add("CustomKyugaku");
                this.flxKotobaHyoka[i].Styles["CustomKyugaku"].BackColor = Color.YellowGreen;
                this.flxKotobaHyoka[i].Styles.Add("CustomTaigaku");
                this.flxKotobaHyoka[i].Styles["CustomTaigaku"].BackColor = Color.DarkGray;
                this.flxKotobaHyoka[i].Styles.Add("CustomTengaku");
                this.flxKotobaHyoka[i].Styles["CustomTengaku"].BackColor = Color.LightSteelBlue;
                this.flxKotobaHyoka[i].Styles.Add("CustomHoryu");
                this.flxKotobaHyoka[i].Styles["CustomHoryu"].BackColor = Color.LightYellow;
                this.flxKotobaHyoka[i].Styles.Add("CustomHoka");
                this.flxKotobaHyoka[i].Styles["CustomHoka"].BackColor = Color.LightGray;
                this.flxKotobaHyoka[i].DrawMode = DrawModeEnum.OwnerDraw;
                // Column 2 holds the evaluation text and uses the document's font at the grid's
                // own size.
                this.flxKotobaHyoka[i].Cols[2].Style.Font = new Font(this._Doc.GetFontName(), this.flxKotobaHyoka[i].Font.Size);
            }
            // The absence grid needs only the grey style used for empty seats.
            this.flxKotobaKekka.DrawMode = DrawModeEnum.OwnerDraw;
            this.flxKotobaKekka.Styles.Add("CustomHoka");
            this.flxKotobaKekka.Styles["CustomHoka"].BackColor = Color.LightGray;
        }

        private void frmKotoba_Load(object sender, EventArgs e)
        {
            int i;
            CellRange rg;
            int[,] ShutokuTanniSu;
            int j;

            // Keeps CellChanged and the term selector from reacting while the grids are filled
            // below.
            this._DrawFlag = false;

            this.flxKotobaKekka.Cols[1].Style.Font = new Font(this._Doc.GetFontName(), 12);
            for (i = 0; i < 3; i++) {
                // Rows 1 to 3 of the three side grids stand for terms 1 to 3; row 0 is their
                // header.
                this.flxKotobaKekkaGokei[i + 1, 0] = Convert.ToString(i + 1) + "学期";
                this.flxJikan[i + 1, 0] = Convert.ToString(i + 1) + "学期";
                this.flxJikan[i + 1, 1] = this._Doc.GetKotobaJikan(this._KamokuId, i);
                this.flxShutoku[i + 1, 0] = Convert.ToString(i + 1) + "学期";
            }

            // Row 0 collects the absence total of each term and row 1 counts seats with status 1
            // per term; both are copied into the side grids after the loop.
            ShutokuTanniSu = new int[2,3];
            for (j = 0; j < 45; j++)
            {
                // Seat ids are Kumi * 100 + seat + 101, so with Kumi 2 the seats show 301 to 345.
                // The grid row is seat + 1 because row 0 is the header.
                this.flxKotobaKekka[j + 1, 0] = this._Doc.Kumi * 100 + j + 101;
                this.flxKotobaHyoka1[j + 1, 0] = this._Doc.Kumi * 100 + j + 101;
                this.flxKotobaHyoka2[j + 1, 0] = this._Doc.Kumi * 100 + j + 101;
                this.flxKotobaHyoka3[j + 1, 0] = this._Doc.Kumi * 100 + j + 101;

                // A seat with an empty name counts as no student: the else branch gives its cells
                // the grey style, null values and status 9.
                if (this._Doc.GetStudentName(j) != "")
                {
                    this.flxKotobaKekka[j + 1, 1] = this._Doc.GetStudentName(j);
                    this.flxKotobaHyoka1[j + 1, 1] = this._Doc.GetStudentName(j);
                    this.flxKotobaHyoka2[j + 1, 1] = this._Doc.GetStudentName(j);
                    this.flxKotobaHyoka3[j + 1, 1] = this._Doc.GetStudentName(j);

                    int Kekka = 0;
                    for (i = 0; i < 3; i++)
                    {
                        // The absence for term i goes to column i + 3, so terms occupy columns 3
                        // to 5. Kekka sums them into column 2; for example 2, 0 and 5 give 7.
                        this.flxKotobaKekka[j + 1, i + 3] = this._Doc.GetKotobaKekka(this._KamokuId, j, i);
                        Kekka += this._Doc.GetKotobaKekka(this._KamokuId, j, i);
                        ShutokuTanniSu[0, i] += this._Doc.GetKotobaKekka(this._KamokuId, j, i);

                        this._KotobaKiso[j, i] = this._Doc.GetKotobaHyokaKiso(this._KamokuId, j, i);
                        rg = flxKotobaHyoka[i].GetCellRange(j + 1, 2);
                        // The status picks the cell color. Only status 1 also loads the stored
                        // text into the cell.
                        switch (this._KotobaKiso[j, i])
                        {
                            case 0:
                                rg.Style = this.flxKotobaHyoka[i].Styles["CustomHoryu"];
                                break;
                            case 1:
                                rg.Style = this.flxKotobaHyoka[i].Styles["CustomSanka"];
                                this.flxKotobaHyoka[i][j + 1, 2] = this._Doc.GetKotobaHyoka(this._KamokuId, j, i);
                                // Counts seats with status 1 for the flxShutoku total of this
                                // term.
                                ShutokuTanniSu[1, i] += 1;
                                break;
                            case 2:
                                rg.Style = this.flxKotobaHyoka[i].Styles["CustomKekka"];
                                break;
                            case 3:
                                rg.Style = this.flxKotobaHyoka[i].Styles["CustomKyugaku"];
                                break;
                            case 4:
                                rg.Style = this.flxKotobaHyoka[i].Styles["CustomTaigaku"];
                                break;
                            case 5:
                                rg.Style = this.flxKotobaHyoka[i].Styles["CustomTengaku"];
                                break;
                            default:
                                rg.Style = this.flxKotobaHyoka[i].Styles["CustomHoka"];
                                break;
                        }
                    }
                    this.flxKotobaKekka[j + 1, 2] = Kekka;
                }
                else
                {
                    for (i = 0; i < 3; i++)
                    {
                        // 9 is at or above every status button's limit, so the buttons never
                        // change these seats, and every status switch sends 9 to its default
                        // branch.
                        this._KotobaKiso[j, i] = 9;

                        rg = this.flxKotobaKekka.GetCellRange(j + 1, i + 3);
                        rg.Style = this.flxKotobaKekka.Styles["CustomHoka"];
                        // OnKotobaGokei skips null cells. OnSaveOk turns them into 0 and empty
                        // text through Convert.
                        this.flxKotobaKekka[j + 1, i + 3] = null;

                        rg = this.flxKotobaHyoka[i].GetCellRange(j + 1, 2);
                        rg.Style = this.flxKotobaHyoka[i].Styles["CustomHoka"];
                        this.flxKotobaHyoka[i][j + 1, 2] = null;
                    }
                }
            }

            // Nen and Kumi are zero-based in the document, so the shown values add 1.
            this.ssbKumi.Text = Convert.ToString(this._Doc.Nen + 1) + "年 " + Convert.ToString(this._Doc.Kumi + 1) + "組";
            this.ssbKamoku.Text = this._Doc.GetKotobaName(this._KamokuId, true);
            for (i = 0; i < 3; i++)
            {
                this.flxKotobaKekkaGokei[i + 1, 1] = ShutokuTanniSu[0, i];
                this.flxShutoku[i + 1, 1] = ShutokuTanniSu[1, i];
            }

            // Page settings from the document are applied here and again in OnFilePreview.
            this.printDoc.DefaultPageSettings.Margins.Top = this._Doc.marginTop;
            this.printDoc.DefaultPageSettings.Margins.Bottom = this._Doc.marginBottom;
            this.printDoc.DefaultPageSettings.Margins.Left = this._Doc.marginLeft;
            this.printDoc.DefaultPageSettings.Margins.Right = this._Doc.marginRight;
            this.printDoc.DefaultPageSettings.PaperSize = this._Doc.paperSize;

            // This runs while _DrawFlag is still false, so cboKotobaKekka_SelectedIndexChanged
            // does nothing and the designer's column visibility stays as it is.
            this.cboKotobaKekka.SelectedIndex = 0;

            // From here on, user edits trigger the CellChanged handlers.
            this._DrawFlag = true;
        }

        /// <summary>
        /// Writes all three terms for all 45 seats, empty seats included. Convert.ToInt32 turns a
        /// null cell into 0 and Convert.ToString turns it into an empty string, so grey or blank
        /// cells are saved as zero and empty text.
        /// </summary>
        void OnSaveOk()
        {
            int i;
            int j;


            for (j = 0; j < 3; j++)
            {
                this._Doc.SetKotobaJikan(this._KamokuId, j, Convert.ToInt32(this.flxJikan[j + 1, 1]));
                for (i = 0; i < 45; i++)
                {
                    this._Doc.SetKotobaKekka(this._KamokuId, i, j, Convert.ToInt32(this.flxKotobaKekka[i + 1, j + 3]));
                    this._Doc.SetKotobaHyoka(this._KamokuId, i, j, this._KotobaKiso[i, j], Convert.ToString(this.flxKotobaHyoka[j][i + 1, 2]));
                }
            }
        }

        private void flxKotoba_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Rows 0, 5, 10 through 45 get a black line along their bottom edge after normal
            // drawing, so the seats appear in blocks of five. Other rows are drawn by the grid
            // itself.
            if (e.Row % 5 == 0)
            {
                e.DrawCell(DrawCellFlags.All);
                Rectangle rg = e.Bounds;
                Pen linePen = new Pen(Color.Black, 1);

                // Bottom - 1 keeps the line inside the cell bounds.
                e.Graphics.DrawLine(linePen, rg.Left, rg.Bottom - 1, rg.Right, rg.Bottom - 1);
                linePen.Dispose();
            }
        }

        private void cntMenuPaste_Click(object sender, EventArgs e)
        {
            OnPaste();
        }

        void OnPaste()
        {
            // Set first so that the CellChanged handlers raised by the Clip assignment skip their
            // per-cell totals.
            this._PasteFlag = true;

            // クリップボード定義
            IDataObject clip = Clipboard.GetDataObject();
            // Nothing is pasted when the clipboard holds no text, but _PasteFlag is still reset
            // below.
            if (clip.GetDataPresent(DataFormats.Text))
            {
                if (this.tabKotoba.SelectedIndex == 0)
                {
                    // Selecting from the cursor to the bottom-right corner gives the Clip
                    // assignment the whole area it may fill, so pasted rows and columns spread out
                    // from the cursor cell.
                    this.flxKotobaKekka.Select(this.flxKotobaKekka.Row, this.flxKotobaKekka.Col, this.flxKotobaKekka.Rows.Count - 1, this.flxKotobaKekka.Cols.Count - 1, false);
                    // The trailing "\r\n", such as the one OnCopy appends, is removed so that it
                    // is not read as an extra empty row.
                    this.flxKotobaKekka.Clip = clip.GetData(DataFormats.Text).ToString().TrimEnd('\n').TrimEnd('\r');
                    // Collapses the selection back to the cursor cell.
                    this.flxKotobaKekka.Select(this.flxKotobaKekka.Row, this.flxKotobaKekka.Col);
                }
                else
                {
                    // The same three steps apply to the evaluation grid of the shown tab; tab 1 is
                    // term 0.
                    this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Select(this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Row, this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Col, this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Rows.Count - 1, this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Cols.Count - 1, false);
                    this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Clip = clip.GetData(DataFormats.UnicodeText).ToString().TrimEnd('\n').TrimEnd('\r');
                    this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Select(this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Row, this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Col);
                }
                // One recount after the whole paste, since each cell's handler skipped it.
                OnKotobaGokei();
            }


            this._PasteFlag = false;
        }

        private void cntMenuCopy_Click(object sender, EventArgs e)
        {
            OnCopy();
        }

        void OnCopy()
        {
            // The selection's Clip text gets "\r\n" appended; OnPaste strips it again.
            if (this.tabKotoba.SelectedIndex == 0)
            {
                Clipboard.SetDataObject(this.flxKotobaKekka.Clip + "\r\n");
            }
            else
            {
                Clipboard.SetDataObject(this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Clip + "\r\n");
            }
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
            OnHelpClick();
        }

        void OnHelpClick()
        {
            try
            {
                // Opens the help page with the system's default handler. Any failure shows a
                // message instead of propagating.
                Process.Start("http://help.example/");
            }
            catch
            {
                MessageBox.Show("インターネットに接続していない環境、または不正な環境のために表示することができません", "接続不可", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Recomputes the totals of the current tab. Absence tab: the class total of each of the
        /// three term columns 3 to 5, whatever the cursor's column, into flxKotobaKekkaGokei rows 1
        /// to 3. Evaluation tabs: counts status-1 students into flxShutoku at the tab index row.
        /// </summary>
        void OnKotobaGokei()
        {
            int ShutokuTanni = 0;

            if (this.tabKotoba.SelectedIndex == 0)
            {
                for (int j = 3; j < 6; j++)
                {
                    ShutokuTanni = 0;
                    for (int i = 0; i < 45; i++)
                    {
                        // Null cells, which belong to empty seats, are skipped.
                        if (this.flxKotobaKekka[i + 1, j] != null)
                        {
                            ShutokuTanni += Convert.ToInt32(this.flxKotobaKekka[i + 1, j]);
                        }
                    }
                    // Column j maps to side row j - 2, so column 3 (term 1) goes to row 1 and
                    // column 5 goes to row 3.
                    this.flxKotobaKekkaGokei[j - 2, 1] = ShutokuTanni;
                }
            }
            else
            {

                for (int i = 0; i < 45; i++)
                {
                    // Seats without a name are not counted, whatever their status.
                    if (this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1][i + 1, 1] != null)
                    {
                        if (this._KotobaKiso[i, this.tabKotoba.SelectedIndex - 1] == 1)
                        {
                            ShutokuTanni++;
                        }
                    }
                }
                // The tab index equals the term row in flxShutoku, 1 to 3.
                this.flxShutoku[this.tabKotoba.SelectedIndex, 1] = ShutokuTanni;
            }
        }

        private void flxKotoba_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is taken over so that the cursor moves one row down in the shown grid and
            // stays put on the last row. Handled suppresses the grid's own Enter handling.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                if (this.tabKotoba.SelectedIndex == 0)
                {
                    if (this.flxKotobaKekka.Row + 1 < this.flxKotobaKekka.Rows.Count)
                    {
                        this.flxKotobaKekka.Row++;
                    }
                }
                else
                {
                    if ((this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Row + 1) < this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Rows.Count)
                    {
                        this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1].Row++;
                    }
                }
            }
        }

        private void flxKotobaKekka_CellChanged(object sender, RowColEventArgs e)
        {
            // Only the term columns 3 to 5 are handled. Writing the row total to column 2 below
            // raises this event again, and this test ignores it.
            if (e.Col > 2)
            {
                C1FlexGrid f = (C1FlexGrid)sender;
                if (this._DrawFlag)
                {
                    // Seats without a name cannot hold values; the else branch blanks anything
                    // written there.
                    if (f[e.Row, 1] != null)
                    {
                        // Cleared so that the corrections below do not re-enter this handler.
                        this._DrawFlag = false;
                        if (f[e.Row, e.Col] == null)
                        {
                            // A blank becomes 0 so that the row total and the saved value are
                            // numbers.
                            f[e.Row, e.Col] = 0;
                        }
                        else if (f[e.Row, e.Col].ToString() == "")
                        {
                            f[e.Row, e.Col] = 0;
                        }
                        else
                        {
                            // Pasted values skip ValidateEdit, so the same 0 to 300 range is
                            // applied here. Out-of-range values and text that is not a whole
                            // number become 0.
                            int x;

                            if (!int.TryParse(f[e.Row, e.Col].ToString(), out x) || x < 0 || 300 < x)
                            {
                                f[e.Row, e.Col] = 0;
                            }
                        }
                        // Restored before the row total is written; that write is filtered out by
                        // the column test above.
                        this._DrawFlag = true;

                        int KekkaGokei = 0;
                        // Row total of the three term columns after correction; for example 3, 0
                        // and 12 give 15.
                        for (int i = 0; i < 3; i++)
                        {
                            KekkaGokei += Convert.ToInt32(f[e.Row, i + 3]);
                        }
                        f[e.Row, 2] = KekkaGokei;

                        // During a paste, OnPaste recomputes the totals once instead.
                        if (this._PasteFlag == false)
                        {
                            OnKotobaGokei();
                        }
                    }
                    else
                    {
                        f[e.Row, e.Col] = null;
                    }
                }
            }
        }

        private void flxKotoba_CellChanged(object sender, RowColEventArgs e)
        {
            // Handles all three evaluation grids. The term index comes from the shown tab rather
            // than from the sender.
            C1FlexGrid f = (C1FlexGrid)sender;
            if (this._DrawFlag)
            {
                if (f[e.Row, 1] != null)
                {
                    // Only statuses 0 and 1 follow the text: empty text gives 0 and any text gives
                    // 1. For status 2 and above, the else branch wipes typed or pasted text, so
                    // the cell stays empty until a button resets its status to 0.
                    if (this._KotobaKiso[e.Row - 1, this.tabKotoba.SelectedIndex - 1] < 2)
                    {
                        this._DrawFlag = false;

                        if (f[e.Row, e.Col] == null)
                        {
                            this._KotobaKiso[e.Row - 1, this.tabKotoba.SelectedIndex - 1] = 0;
                        }
                        else if (f[e.Row, e.Col].ToString() == "")
                        {
                            this._KotobaKiso[e.Row - 1, this.tabKotoba.SelectedIndex - 1] = 0;
                        }
                        else
                        {
                            this._KotobaKiso[e.Row - 1, this.tabKotoba.SelectedIndex - 1] = 1;
                        }
                        this._DrawFlag = true;

                        // Recolors the edited cell to match its new status: white for 1, the
                        // CustomHoryu color for 0.
                        CellRange rg = f.GetCellRange(e.Row, e.Col);
                        switch (this._KotobaKiso[e.Row - 1, this.tabKotoba.SelectedIndex - 1])
                        {
                            case 0:
                                rg.Style = f.Styles["CustomHoryu"];
                                break;
                            case 1:
                                rg.Style = f.Styles["CustomSanka"];
                                break;
                            case 2:
                                rg.Style = f.Styles["CustomKekka"];
                                break;
                            case 3:
                                rg.Style = f.Styles["CustomKyugaku"];
                                break;
                            case 4:
                                rg.Style = f.Styles["CustomTaigaku"];
                                break;
                            case 5:
                                rg.Style = f.Styles["CustomTengaku"];
                                break;
                            default:
                                rg.Style = f.Styles["CustomHoka"];
                                break;
                        }
                    }
                    else
                    {
                        // Cleared around the wipe so that this handler does not act on its own
                        // write.
                        this._DrawFlag = false;
                        f[e.Row, e.Col] = null;
                        this._DrawFlag = true;
                    }
                    // The recount runs after both branches unless a paste is in progress.
                    if (this._PasteFlag == false)
                    {
                        OnKotobaGokei();
                    }
                }
                else
                {
                    // Text written to a seat without a name is removed.
                    f[e.Row, e.Col] = null;
                }
            }
        }

        private void tsbPreview_Click(object sender, EventArgs e)
        {
            OnFilePreview();
        }

        void OnFilePreview()
        {
            int gakki;

            // On the absence tab the suggested term is the cursor column minus 3, so column 4
            // gives term 1. On an evaluation tab it is the tab's term.
            if (this.tabKotoba.SelectedIndex == 0)
            {
                gakki = this.flxKotobaKekka.Col - 3;
            }
            else
            {
                gakki = this.tabKotoba.SelectedIndex - 1;
            }

            // The dialog receives the subject name and the suggested term. Its gakki value, read
            // after OK, decides what printDoc_PrintPage draws.
            using (frmPrintKotoba f = new frmPrintKotoba(this._Doc.GetKotobaName(this._KamokuId, false), gakki, false))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    this.printGakki = f.gakki;

                    this.printDoc.DefaultPageSettings.Margins.Top = this._Doc.marginTop;
                    this.printDoc.DefaultPageSettings.Margins.Bottom = this._Doc.marginBottom;
                    this.printDoc.DefaultPageSettings.Margins.Left = this._Doc.marginLeft;
                    this.printDoc.DefaultPageSettings.Margins.Right = this._Doc.marginRight;
                    this.printDoc.DefaultPageSettings.PaperSize = this._Doc.paperSize;
                    // The page is always landscape, and the document name carries the term.
                    this.printDoc.DefaultPageSettings.Landscape = true;
                    this.printDoc.DocumentName = Convert.ToString(this.printGakki + 1) + "学期　言葉による評価";
                    try
                    {
                        // Mono keeps a print's controller on printDoc; setting Document again gives it the preview's.
                        this.dlgPreview.Document = this.printDoc;
                        this.dlgPreview.ShowDialog(this);
                    }
                    catch (Exception x)
                    {
                        // Exceptions from rendering the preview, including those thrown in
                        // printDoc_PrintPage, are shown as a message.
                        MessageBox.Show(x.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            OnFilePrint();
        }

        void OnFilePrint()
        {
            // Printing uses printGakki as last set by OnFilePreview; the field starts at 0, and
            // nothing else assigns it.
            if (this.dlgPrint.ShowDialog() == DialogResult.OK)
            {
                this.printDoc.DefaultPageSettings.Landscape = true;
                // Only the printer name is copied from the dialog; the other page settings come
                // from printDoc's defaults.
                this.printDoc.PrinterSettings.PrinterName = this.dlgPrint.PrinterSettings.PrinterName;
                try
                {
                    // Mono keeps the preview's controller on printDoc; a print needs its own.
                    this.printDoc.PrintController = new StandardPrintController();
                    this.printDoc.Print();
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Draws the whole sheet on one page over a 27-column by 50-row grid inside the margins.
        /// Rows: 0 title, 1 headers, 2 to 46 the 45 seats, 47 totals, 48 averages, 49 date.
        /// Columns: 0 id, 1 and 2 name, 3 to 5 absences per term, 6 absence total, 7 to 26
        /// evaluation text.
        /// </summary>
        void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // On a printer the Display unit is one hundredth of an inch, the same unit as
            // MarginBounds, so margin coordinates are used directly.
            e.Graphics.PageUnit = GraphicsUnit.Display;

            float w = e.MarginBounds.Width - 1;
            float left = e.MarginBounds.Left;
            // For example, a margin area 1000 units wide gives cells about 37 units wide.
            float cellW = w / 27;

            float h = e.MarginBounds.Height - 1;
            float top = e.MarginBounds.Top;
            float cellH = h / 50;

            // Font sizes scale with the printable height; with h = 700 the body font is about 7.8
            // and the title about 11.7.
            Font fBody = new Font("メイリオ", h / 90, FontStyle.Regular);
            Font fKoma = new Font(this._Doc.GetFontName(), h / 90, FontStyle.Regular);
            Font fTitle = new Font("游明朝", h / 60, FontStyle.Bold);
            Font fHead = new Font("メイリオ", h / 90, FontStyle.Bold);
            Font fFoot = new Font("游明朝", h / 120, FontStyle.Regular);

            string s;
            float x, y;

            s = this.ssbKamoku.Text + "（" + Convert.ToString(this._Doc.GetKotobaTanni(this._KamokuId)) + "単位）　授業時間：";
            // Hours are listed up to the printed term: printGakki 0 shows term 1, 1 shows terms 1
            // and 2, and any other value shows all three.
            switch (this.printGakki)
            {
                case 0:
                    s += "1学期(" + Convert.ToString(this.flxJikan[1, 1]) + ")";
                    break;
                case 1:
                    s += "1学期(" + Convert.ToString(this.flxJikan[1, 1]) + "), 2学期(" + Convert.ToString(this.flxJikan[2, 1]) + ")";
                    break;
                default:
                    s += "1学期(" + Convert.ToString(this.flxJikan[1, 1]) + "), 2学期(" + Convert.ToString(this.flxJikan[2, 1]) + "), 3学期(" + Convert.ToString(this.flxJikan[3, 1]) + ")";
                    break;
            }
            x = left + 10;
            // The title is centered vertically in row 0; the same y is reused for the class label.
            y = top + (cellH - e.Graphics.MeasureString(s, fTitle).Height) / 2;
            e.Graphics.DrawString(s, fTitle, Brushes.Black, x, y);

            s = Convert.ToString(this._Doc.Nen + 1) + "年" + Convert.ToString(this._Doc.Kumi + 1) + "組";
            // The class label is right-aligned, 5 units inside the right edge of column 26.
            x = left + cellW * 27 - e.Graphics.MeasureString(s, fTitle).Width - 5;
            e.Graphics.DrawString(s, fTitle, Brushes.Black, x, y);

            s = "ID";
            x = left + (cellW - e.Graphics.MeasureString(s, fHead).Width) / 2;
            // Headers sit in row 1; the name header is centered over two cells.
            y = top + cellH + (cellH - e.Graphics.MeasureString(s, fHead).Height) / 2;
            e.Graphics.DrawString(s, fHead, Brushes.Black, x, y);
            s = "名前";
            x = left + cellW + (cellW * 2 - e.Graphics.MeasureString(s, fHead).Width) / 2;
            y = top + cellH + (cellH - e.Graphics.MeasureString(s, fHead).Height) / 2;
            e.Graphics.DrawString(s, fHead, Brushes.Black, x, y);
            for (int j = 0; j < 3; j++)
            {
                s = "欠" + (j + 1);
                x = left + cellW * (j + 3) + (cellW - e.Graphics.MeasureString(s, fHead).Width) / 2;
                e.Graphics.DrawString(s, fHead, Brushes.Black, x, y);
            }
            s = "欠計";
            x = left + cellW * 6 + (cellW - e.Graphics.MeasureString(s, fHead).Width) / 2;
            e.Graphics.DrawString(s, fHead, Brushes.Black, x, y);

            s = "言葉による評価（" + Convert.ToString(this.printGakki + 1) + "学期）";
            // The evaluation header is centered over the 20 columns 7 to 26.
            x = left + cellW * 7 + (cellW * 20 - e.Graphics.MeasureString(s, fHead).Width) / 2;
            e.Graphics.DrawString(s, fHead, Brushes.Black, x, y);

            s = "合計";
            x = left + cellW + (cellW * 2 - e.Graphics.MeasureString(s, fHead).Width) / 2;
            // Labels for the totals row 47 and the averages row 48 sit in the name columns.
            y = top + cellH * 47 + (cellH - e.Graphics.MeasureString(s, fHead).Height) / 2;
            e.Graphics.DrawString(s, fHead, Brushes.Black, x, y);

            s = "平均";
            y = top + cellH * 48 + (cellH - e.Graphics.MeasureString(s, fHead).Height) / 2;
            e.Graphics.DrawString(s, fHead, Brushes.Black, x, y);

            // Shutoku sums absences per term across seats. KekkaGokei is reused for the grand
            // total after the loop.
            int[] Shutoku = new int[3];
            int KekkaGokei = 0;
            int Ninzu = 0;
            for (int i = 0; i < 45; i++)
            {
                // Every seat's id is printed, even for empty seats; names, absences and
                // evaluations are printed only for named seats.
                s = Convert.ToString(this._Doc.Kumi * 100 + i + 101);
                x = left + (cellW - e.Graphics.MeasureString(s, fBody).Width) / 2;
                y = top + cellH * (i + 2) + (cellH - e.Graphics.MeasureString(s, fBody).Height) / 2;
                e.Graphics.DrawString(s, fBody, Brushes.Black, x, y);

                if (!string.IsNullOrEmpty(_Doc.GetStudentName(i)))
                {
                    // Ninzu counts the students, so it is the divisor for the averages. KekkaGokei
                    // is the per-row total, reset for each student.
                    Ninzu++;
                    KekkaGokei = 0;

                    s = this._Doc.GetStudentName(i);
                    x = left + cellW + 5;
                    e.Graphics.DrawString(s, fKoma, Brushes.Black, x, y);
                    // Only terms 0 to printGakki are printed and summed, so with printGakki 1 a
                    // seat's total is term 1 plus term 2 and column 5 stays empty.
                    for (int j = 0; j < this.printGakki + 1; j++)
                    {
                        // PadLeft(5) right-aligns the number within the centered text, so "7"
                        // becomes "    7".
                        s = this.flxKotobaKekka[i + 1, j + 3].ToString().PadLeft(5);
                        x = left + cellW * (j + 3) + (cellW - e.Graphics.MeasureString(s, fBody).Width) / 2;
                        e.Graphics.DrawString(s, fBody, Brushes.Black, x, y);

                        KekkaGokei += Convert.ToInt32(this.flxKotobaKekka[i + 1, j + 3]);

                        Shutoku[j] += Convert.ToInt32(this.flxKotobaKekka[i + 1, j + 3]);
                    }

                    s = KekkaGokei.ToString().PadLeft(5);
                    x = left + cellW * 6 + (cellW - e.Graphics.MeasureString(s, fBody).Width) / 2;
                    e.Graphics.DrawString(s, fBody, Brushes.Black, x, y);

                    // The evaluation column shows the text for status 1, a word for statuses 2 to
                    // 5, nothing for 0 and "*" for any other value.
                    switch (this._KotobaKiso[i, this.printGakki])
                    {
                        case 0:
                            s = "";
                            break;
                        case 1:
                            s = this.flxKotobaHyoka[this.printGakki][i + 1, 2].ToString();
                            break;
                        case 2:
                            s = "保留";
                            break;
                        case 3:
                            s = "休学";
                            break;
                        case 4:
                            s = "退学";
                            break;
                        case 5:
                            s = "転学";
                            break;
                        default:
                            s = "*";
                            break;
                    }
                    x = left + cellW * 7 + 5;
                    e.Graphics.DrawString(s, fBody, Brushes.Black, x, y);
                }
            }

            // Skipped when no seat has a name, which keeps the averages from dividing by zero.
            if (Ninzu > 0)
            {
                KekkaGokei = 0;
                for (int i = 0; i < this.printGakki + 1; i++)
                {
                    s = Shutoku[i].ToString().PadLeft(5);
                    x = left + cellW * (i + 3) + (cellW - e.Graphics.MeasureString(s, fBody).Width) / 2;
                    y = top + cellH * 47 + (cellH - e.Graphics.MeasureString(s, fBody).Height) / 2;
                    e.Graphics.DrawString(s, fBody, Brushes.Black, x, y);

                    KekkaGokei += Shutoku[i];

                    // Per-term average over named seats with one decimal; 12 absences over 4 seats
                    // prints 3.0.
                    s = string.Format("{0:0.0}", (double)Shutoku[i] / Ninzu).PadLeft(5);
                    y = top + cellH * 48 + (cellH - e.Graphics.MeasureString(s, fBody).Height) / 2;
                    e.Graphics.DrawString(s, fBody, Brushes.Black, x, y);
                }
                s = KekkaGokei.ToString().PadLeft(5);
                x = left + cellW * 6 + (cellW - e.Graphics.MeasureString(s, fBody).Width) / 2;
                y = top + cellH * 47 + (cellH - e.Graphics.MeasureString(s, fBody).Height) / 2;
                e.Graphics.DrawString(s, fBody, Brushes.Black, x, y);

                // Average of the grand total over the same seats.
                s = string.Format("{0:0.0}", (double)KekkaGokei / Ninzu).PadLeft(5);
                y = top + cellH * 48 + (cellH - e.Graphics.MeasureString(s, fBody).Height) / 2;
                e.Graphics.DrawString(s, fBody, Brushes.Black, x, y);
            }

            // The current date and time, in the standard "f" format, are right-aligned in row 49.
            s = string.Format("{0:f}", DateTime.Now);
            x = left + cellW * 27 - e.Graphics.MeasureString(s, fBody).Width;
            y = top + cellH * 49 + (cellH - e.Graphics.MeasureString(s, fBody).Height) / 2;
            e.Graphics.DrawString(s, fBody, Brushes.Black, x, y);
            fFoot.Dispose();
            fHead.Dispose();
            fTitle.Dispose();
            fKoma.Dispose();
            fBody.Dispose();


            // Penによるワク線描画
            Pen LinePen = new Pen(Color.Black, 2);
            // The frame runs from the top of row 1 to the bottom of row 48 across the full width.
            // All rules are shifted 2 units left and up.
            e.Graphics.DrawRectangle(LinePen, left - 2, top - 2 + cellH, cellW * 27, cellH * 48);
            for (int i = 0; i < 2; i++)
            {
                // Thick rules: verticals at columns 3 and 7 (i * 4 + 3), and horizontals at the
                // top of rows 2 and 47 (i * 45 + 2), under the header and above the totals.
                e.Graphics.DrawLine(LinePen, left - 2 + cellW * (i * 4 + 3), top - 2 + cellH,left - 2 + cellW * (i * 4 + 3), top - 2 + cellH * 49);
                e.Graphics.DrawLine(LinePen, left - 2, top - 2 + cellH * (i * 45 + 2), left - 2 + cellW * 27, top - 2 + cellH * (i * 45 + 2));
            }

            LinePen.Width = 1;
            for (int i = 0; i < 8; i++)
            {
                // Thin rules every five seats, at rows 7, 12 through 42, matching the five-row
                // blocks on screen; the next line separates totals from averages.
                e.Graphics.DrawLine(LinePen, left - 2, top - 2 + cellH * (i * 5 + 7), left - 2 + cellW * 27, top - 2 + cellH * (i * 5 + 7));
            }
            e.Graphics.DrawLine(LinePen, left - 2, top - 2 + cellH * 48, left - 2 + cellW * 27, top - 2 + cellH * 48);

            for (int i = 0; i < 2; i++)
            {
                // Thin verticals at columns 1 and 6 (i * 5 + 1) set off the id and the absence
                // total.
                e.Graphics.DrawLine(LinePen, left - 2 + cellW * (i * 5 + 1), top - 2 + cellH, left - 2 + cellW * (i * 5 + 1), top - 2 + cellH * 49);
            }

            LinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // Dotted rules fill the rows between: block i covers rows i * 5 + 3 to i * 5 + 6, so
            // block 0 gives 3 to 6 and block 8 gives 43 to 46.
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    e.Graphics.DrawLine(LinePen, left - 2, top - 2 + cellH * (i * 5 + j + 3), left - 2 + cellW * 27, top - 2 + cellH * (i * 5 + j + 3));
                }
            }
            for (int i = 0; i < 2; i++)
            {
                // Dotted verticals at columns 4 and 5 separate the three term columns.
                e.Graphics.DrawLine(LinePen, left - 2 + cellW * (i + 4), top - 2 + cellH, left - 2 + cellW * (i + 4), top - 2 + cellH * 49);
            }
            LinePen.Dispose();

            // Everything fits on one page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Blocks editing rows of empty seats and, on evaluation tabs, cells whose status is 2 or
        /// more, so those statuses change only through the buttons. Row 0, the header, is left
        /// alone.
        /// </summary>
        private void flxKotoba_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Row > 0)
            {
                C1FlexGrid f = (C1FlexGrid)sender;
                if (f[e.Row, 1] == null)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (this.tabKotoba.SelectedIndex > 0)
                    {
                        if (this._KotobaKiso[e.Row - 1, this.tabKotoba.SelectedIndex - 1] > 1)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blank input, non-integer input or values outside 0 to 300 are discarded with a message;
        /// FinishEditing(true) keeps the old value. Pasted values bypass this check and are clamped
        /// in flxKotobaKekka_CellChanged.
        /// </summary>
        private void flxKotobaKekka_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            if (string.IsNullOrEmpty(this.flxKotobaKekka.Editor.Text))
            {
                MessageBox.Show("空欄は 無効 です。\r\n入力を破棄します。", "空欄入力不可<`ヘ´>", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.flxKotobaKekka.FinishEditing(true);
            }
            else
            {
                int x;

                if (int.TryParse(this.flxKotobaKekka.Editor.Text, out x))
                {
                    if (x < 0 || 300 < x)
                    {
                        MessageBox.Show("入力範囲は 0 ～ 300 です。\r\n入力を破棄します。", "不正な入力(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.flxKotobaKekka.FinishEditing(true);
                    }
                }
                else
                {
                    MessageBox.Show("入力文字は 半角数値 です。\r\n入力を破棄します。", "不正な入力(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.flxKotobaKekka.FinishEditing(true);
                }
            }
        }

        /// <summary>
        /// Enter moves down one row, as in the other grids, and stays on the last row.
        /// </summary>
        private void flxJikan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                if (this.flxJikan.Row + 1 < this.flxJikan.Rows.Count)
                {
                    this.flxJikan.Row++;
                }
            }
        }

        /// <summary>
        /// The same rules apply to lesson hours in flxJikan; OnSaveOk reads its column 1 for each
        /// term.
        /// </summary>
        private void flxJikan_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            if (string.IsNullOrEmpty(this.flxJikan.Editor.Text))
            {
                MessageBox.Show("空欄は 無効 です。\r\n入力を破棄します。", "不正な入力(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.flxJikan.FinishEditing(true);
            }
            else
            {
                int x;

                if (int.TryParse(this.flxJikan.Editor.Text, out x))
                {
                    if (x < 0 || 300 < x)
                    {
                        MessageBox.Show("授業時数の入力範囲は 0 ～ 300 です。\r\n入力を破棄します。", "不正な入力(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.flxJikan.FinishEditing(true);
                    }
                }
                else
                {
                    MessageBox.Show("入力文字は 半角数値 です。\r\n入力を破棄します。", "不正な入力(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.flxJikan.FinishEditing(true);
                }
            }
        }

        /// <summary>
        /// btnOk has DialogResult OK, so after this save the form closes and FormClosing skips its
        /// question.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            OnSaveOk();
        }

        private void frmKotoba_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any other close asks first: Yes saves and then closes, Cancel keeps the form open,
            // and No closes without saving.
            if (this.DialogResult != DialogResult.OK)
            {
                switch (MessageBox.Show("言葉による評価の入力を確定しますか？", "言葉による評価入力確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation))
                {
                    case DialogResult.Yes:
                        OnSaveOk();
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Index 0 shows all three term columns; index k shows only column k + 2 and moves the
        /// cursor there, so 2 shows column 4 only.
        /// </summary>
        private void cboKotobaKekka_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._DrawFlag)
            {
                for (int i = 0; i < 3; i++)
                {
                    if (this.cboKotobaKekka.SelectedIndex == 0 || this.cboKotobaKekka.SelectedIndex == i + 1)
                    {
                        this.flxKotobaKekka.Cols[i + 3].Visible = true;
                    }
                    else
                    {
                        this.flxKotobaKekka.Cols[i + 3].Visible = false;
                    }
                }
                if (this.cboKotobaKekka.SelectedIndex > 0)
                {
                    this.flxKotobaKekka.Col = this.cboKotobaKekka.SelectedIndex + 2;
                }
            }
        }

        private void tabKotoba_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The status buttons and the legend work only on evaluation tabs; their handlers index
            // flxKotobaHyoka with SelectedIndex - 1, which would be -1 on tab 0.
            if (this.tabKotoba.SelectedIndex == 0)
            {
                OnBtnBool(false);
            }
            else
            {
                OnBtnBool(true);
            }
        }

        void OnBtnBool(bool myBln)
        {
            this.grpCel.Enabled = myBln;

            this.btnHoryu.Enabled = myBln;
            this.btnKyugaku.Enabled = myBln;
            this.btnTaigaku.Enabled = myBln;
            this.btnTengaku.Enabled = myBln;
        }

        /// <summary>
        /// Toggles status 5 on the cursor seat for the shown tab's term. Each status button acts
        /// only when the current status is below its limit (6 here; 5, 4 and 3 for the others), so
        /// it never overwrites a higher status: a seat with status 4 is left as is by btnKyugaku,
        /// and status 9 seats are never changed.
        /// </summary>
        private void btnTengaku_Click(object sender, EventArgs e)
        {
            C1FlexGrid fGrid = this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1];
            int GakushuRow = fGrid.Row - 1;
            int gakki = this.tabKotoba.SelectedIndex - 1;
            if (this._KotobaKiso[GakushuRow, gakki] < 6)
            {
                CellRange rg = fGrid.GetCellRange(fGrid.Row, fGrid.Col);
                // Pressing the button again on the same status returns the seat to 0 with the
                // blank color; the text stays cleared.
                if (this._KotobaKiso[GakushuRow, gakki] == 5)
                {
                    rg.Style = fGrid.Styles["CustomHoryu"];
                    this._KotobaKiso[GakushuRow, gakki] = 0;
                }
                else
                {
                    rg.Style = fGrid.Styles["CustomTengaku"];
                    // Clearing the text with _DrawFlag false keeps flxKotoba_CellChanged from
                    // setting the status back to 0 or 1.
                    this._DrawFlag = false;
                    fGrid[fGrid.Row, fGrid.Col] = null;
                    this._DrawFlag = true;

                    this._KotobaKiso[GakushuRow, gakki] = 5;
                }
                // The cursor moves one row down unless it is on the last row.
                if (fGrid.Row + 1 < fGrid.Rows.Count)
                {
                    fGrid.Row++;
                }
            }
            // The recount and refocus run even when the status was not changed.
            OnKotobaGokei();
            fGrid.Focus();
        }

        /// <summary>
        /// The same toggle for status 4; it acts only below 5, so a status 5 seat is untouched.
        /// </summary>
        private void btnTaigaku_Click(object sender, EventArgs e)
        {
            C1FlexGrid fGrid = this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1];
            int GakushuRow = fGrid.Row - 1;
            int gakki = this.tabKotoba.SelectedIndex - 1;
            if (this._KotobaKiso[GakushuRow, gakki] < 5)
            {
                CellRange rg = fGrid.GetCellRange(fGrid.Row, fGrid.Col);
                if (this._KotobaKiso[GakushuRow, gakki] == 4)
                {
                    rg.Style = fGrid.Styles["CustomHoryu"];
                    this._KotobaKiso[GakushuRow, gakki] = 0;
                }
                else
                {
                    rg.Style = fGrid.Styles["CustomTaigaku"];
                    this._DrawFlag = false;
                    fGrid[fGrid.Row, fGrid.Col] = null;
                    this._DrawFlag = true;

                    this._KotobaKiso[GakushuRow, gakki] = 4;
                }
                if (fGrid.Row + 1 < fGrid.Rows.Count)
                {
                    fGrid.Row++;
                }
            }
            OnKotobaGokei();
            fGrid.Focus();
        }

        /// <summary>
        /// The same toggle for status 3; it acts only below 4.
        /// </summary>
        private void btnKyugaku_Click(object sender, EventArgs e)
        {
            C1FlexGrid fGrid = this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1];
            int GakushuRow = fGrid.Row - 1;
            int gakki = this.tabKotoba.SelectedIndex - 1;
            if (this._KotobaKiso[GakushuRow, gakki] < 4)
            {
                CellRange rg = fGrid.GetCellRange(fGrid.Row, fGrid.Col);
                if (this._KotobaKiso[GakushuRow, gakki] == 3)
                {
                    rg.Style = fGrid.Styles["CustomHoryu"];
                    this._KotobaKiso[GakushuRow, gakki] = 0;
                }
                else
                {
                    rg.Style = fGrid.Styles["CustomKyugaku"];
                    this._DrawFlag = false;
                    fGrid[fGrid.Row, fGrid.Col] = null;
                    this._DrawFlag = true;

                    this._KotobaKiso[GakushuRow, gakki] = 3;
                }
                if (fGrid.Row + 1 < fGrid.Rows.Count)
                {
                    fGrid.Row++;
                }
            }
            OnKotobaGokei();
            fGrid.Focus();
        }

        /// <summary>
        /// The same toggle for status 2 with the CustomKekka style; it acts only for statuses 0 to
        /// 2.
        /// </summary>
        private void btnHoryu_Click(object sender, EventArgs e)
        {
            C1FlexGrid fGrid = this.flxKotobaHyoka[this.tabKotoba.SelectedIndex - 1];
            int GakushuRow = fGrid.Row - 1;
            int gakki = this.tabKotoba.SelectedIndex - 1;
            if (this._KotobaKiso[GakushuRow, gakki] < 3)
            {
                CellRange rg = fGrid.GetCellRange(fGrid.Row, fGrid.Col);
                if (this._KotobaKiso[GakushuRow, gakki] == 2)
                {
                    rg.Style = fGrid.Styles["CustomHoryu"];
                    this._KotobaKiso[GakushuRow, gakki] = 0;
                }
                else
                {
                    rg.Style = fGrid.Styles["CustomKekka"];
                    this._DrawFlag = false;
                    fGrid[fGrid.Row, fGrid.Col] = null;
                    this._DrawFlag = true;

                    this._KotobaKiso[GakushuRow, gakki] = 2;
                }
                if (fGrid.Row + 1 < fGrid.Rows.Count)
                {
                    fGrid.Row++;
                }
            }
            OnKotobaGokei();
            fGrid.Focus();
        }
    }
}

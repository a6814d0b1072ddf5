/*
 * Shows and edits one class's attendance counts (45 student slots, three terms, six categories)
 * and prints them as a one-page landscape sheet. On Load, names and counts are copied from the
 * clsDocument into _HomeData, and choosing a term copies that term's slice into grid columns 2 to
 * 7 through OnDraw. Grid edits flow back into _HomeData through flxHome_CellChanged, and
 * OnHomeGokei refreshes the six total boxes. Nothing goes back to the document until OnSaveOk
 * runs, either from the OK button or from a Yes answer when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace MinoVel
{
    public partial class frmClasswork : Form
    {
        /// <summary>
        /// Source and destination of the names, counts, fonts, margins and paper size. Set once in
        /// the constructor.
        /// </summary>
        clsDocument _Doc;
        /// <summary>
        /// Working copy of the counts, indexed [student slot 0–44, term 0–2, category 0–5]. The
        /// category order matches grid columns 2–7 and the text boxes filled by OnHomeGokei.
        /// </summary>
        int[,,] _HomeData = new int[45, 3, 6];
        /// <summary>
        /// While false, flxHome_CellChanged ignores every cell change. It starts false, so the
        /// writes made by Load to columns 0 and 1 are not handled as edits. It first becomes true
        /// after Load selects a term.
        /// </summary>
        bool _DrawFlag;

        /// <summary>
        /// The style names added here are assigned to whole row ranges in Load. Owner-draw mode is
        /// what makes flxHome_OwnerDrawCell run.
        /// </summary>
        public frmClasswork(clsDocument pDoc)
        {
            InitializeComponent();

            _Doc = pDoc;
            flxHome.Styles.Add("CustomSanka");
            flxHome.Styles["CustomSanka"].BackColor = Color.White;
            flxHome.Styles.Add("CustomHoka");
            flxHome.Styles["CustomHoka"].BackColor = Color.LightGray;
            flxHome.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            // Column 2's font takes its family from _Doc and its size from the grid. The printout
            // uses the same family for student names.
            flxHome.Cols[2].Style.Font = new Font(_Doc.GetFontName(), flxHome.Font.Size);
        }

        /// <summary>
        /// Copies the selected term's six counts into grid row i+1, columns 2–7, for each named
        /// student. Rows with no name are not written. It then refreshes the totals.
        /// </summary>
        private void OnDraw()
        {
            int i, j, gakki;

            gakki = cboGakki.SelectedIndex;
            for (i = 0; i < 45; i++)
            {
                if (_Doc.GetStudentName(i) != "")
                {
                    for (j = 0; j < 6; j++)
                    {
                        flxHome[i + 1, j + 2] = _HomeData[i, gakki, j];
                    }
                }

            }
            OnHomeGokei();
        }

        /// <summary>
        /// Lowering _DrawFlag around OnDraw keeps the programmatic cell writes from going back
        /// through flxHome_CellChanged.
        /// </summary>
        private void cboGakki_SelectedIndexChanged(object sender, EventArgs e)
        {
            _DrawFlag = false;
            OnDraw();
            _DrawFlag = true;
        }

        /// <summary>
        /// Lays the page out as a 28 × 50 grid of equal cells. Column 0 holds the ID, columns 1–3
        /// the name, columns 4–21 the three terms at six columns each, and columns 22–27 the sum
        /// over the printed terms. Row 0 is the title, rows 1–2 the headings, rows 3–47 the
        /// students, row 48 the class totals and row 49 the date. Only terms up to the selected one
        /// are printed: with term 2 selected, the third term's columns stay blank.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Display;

            // 出欠データ印刷
            float fWidth = e.MarginBounds.Width - 1;
            float fLeft = e.MarginBounds.Left;
            // Example: margin bounds 1001 units wide give fWidth 1000 and cells about 35.7 units
            // wide.
            float fCellWidth = fWidth / 28;
            float fHeight = e.MarginBounds.Height - 1;
            float fTop = e.MarginBounds.Top;
            float fCellHeight = fHeight / 50;

            // フォント作成
            Font fTitle = new Font("游明朝", fHeight / 60, FontStyle.Bold);
            Font fHead = new Font("メイリオ", fHeight / 90, FontStyle.Bold);
            Font fBody = new Font("メイリオ", fHeight / 90, FontStyle.Regular);
            Font fKoma = new Font(_Doc.GetFontName(), fHeight / 90, FontStyle.Regular);
            Font fFoot = new Font("游明朝", fHeight / 120, FontStyle.Regular);

            // タイトル部
            string msg = "出欠一覧（" + Convert.ToString(_Doc.Nen + 1) + "年" + Convert.ToString(_Doc.Kumi + 1) + "組）";
            float x = fLeft + 5;
            // Vertical centring: half of the cell height left over after the text height. The same
            // pattern is used for every string below.
            float y = fTop + (fCellHeight - e.Graphics.MeasureString(msg, fTitle).Height) / 2;
            e.Graphics.DrawString(msg, fTitle, Brushes.Black, x, y);

            // 固定見出し部
            msg = "ID";
            x = fLeft + (fCellWidth - e.Graphics.MeasureString(msg, fHead).Width) / 2;
            // ID and 名前 are centred across rows 1–2. 名前 spans three cells, starting at column 1.
            y = fTop + fCellHeight + (fCellHeight * 2 - e.Graphics.MeasureString(msg, fHead).Height) / 2;
            e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);
            msg = "名前";
            x = fLeft + fCellWidth + (fCellWidth * 3 - e.Graphics.MeasureString(msg, fHead).Width) / 2;
            e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);

            // 出欠見出し部
            for (int j = 0; j < 4; j++)
            {
                msg = "授業";
                x = fLeft + fCellWidth * (6 * j + 4) + (fCellWidth - e.Graphics.MeasureString(msg, fHead).Width) / 2;
                y = fTop + fCellHeight * 2 + (fCellHeight - e.Graphics.MeasureString(msg, fHead).Height) / 2;
                e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);
                msg = "出停";
                x = fLeft + fCellWidth * (6 * j + 5) + (fCellWidth - e.Graphics.MeasureString(msg, fHead).Width) / 2;
                e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);
                msg = "留学";
                x = fLeft + fCellWidth * (6 * j + 6) + (fCellWidth - e.Graphics.MeasureString(msg, fHead).Width) / 2;
                e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);
                msg = "欠席";
                x = fLeft + fCellWidth * (6 * j + 7) + (fCellWidth - e.Graphics.MeasureString(msg, fHead).Width) / 2;
                e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);
                msg = "遅刻";
                x = fLeft + fCellWidth * (6 * j + 8) + (fCellWidth - e.Graphics.MeasureString(msg, fHead).Width) / 2;
                e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);
                msg = "早退";
                x = fLeft + fCellWidth * (6 * j + 9) + (fCellWidth - e.Graphics.MeasureString(msg, fHead).Width) / 2;
                e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);
            }

            // g collects the per-student sums across the printed terms. It is reused at the end
            // for the class grand totals.
            int[] g = new int[6]; // 学生 ごとの出欠データ集計用
            int[,] c = new int[3, 6]; // クラスごとの出欠データ集計用

            // 学年合計 見出し部
            msg = "学年";
            // The 学年 heading goes in row 1, centred over columns 22–27. The term headings below
            // reuse its y.
            x = fLeft + fCellWidth * 22 + (fCellWidth * 6 - e.Graphics.MeasureString(msg, fHead).Width) / 2;
            y = fTop + fCellHeight + (fCellHeight - e.Graphics.MeasureString(msg, fHead).Height) / 2;
            e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);

            // 学期ごとの出欠データ見出し(~￣ε￣)~
            for (int j = 0; j < 3; j++)
            {
                msg = Convert.ToString(j + 1) + "学期";
                x = fLeft + fCellWidth * (j * 6 + 4) + (fCellWidth * 6 - e.Graphics.MeasureString(msg, fHead).Width) / 2;
                e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);

                // クラスごとの出欠データ集計用の配列を初期化
                for (int k = 0; k < 6; k++)
                {
                    c[j, k] = 0;
                }
            }

            // 左下 固定見出し部
            msg = "組合計";
            x = fLeft + (fCellWidth * 4 - e.Graphics.MeasureString(msg, fHead).Width) / 2;
            y = fTop + fCellHeight * 48 + (fCellHeight - e.Graphics.MeasureString(msg, fHead).Height) / 2;
            e.Graphics.DrawString(msg, fHead, Brushes.Black, x, y);

            // A slot with an empty name prints only its ID. It adds nothing to g or c.
            for (int i = 0; i < 45; i++)
            {
                // gの配列を初期化
                for (int k = 0; k < 6; k++)
                {
                    g[k] = 0;
                }

                // 固定データ部
                msg = Convert.ToString(_Doc.Kumi * 100 + i + 101);
                x = fLeft + (fCellWidth - e.Graphics.MeasureString(msg, fBody).Width) / 2;
                y = fTop + fCellHeight * (i + 3) + (fCellHeight - e.Graphics.MeasureString(msg, fBody).Height) / 2;
                e.Graphics.DrawString(msg, fBody, Brushes.Black, x, y);

                if (_Doc.GetStudentName(i) != "")
                {
                    // 生徒の氏名
                    msg = _Doc.GetStudentName(i);
                    x = fLeft + fCellWidth + 5;
                    e.Graphics.DrawString(msg, fKoma, Brushes.Black, x, y);

                    // Terms 0 through the selected index. Each value is printed in column 6j+k+4.
                    // For example, the second term's fourth category lands in column 13.
                    for (int j = 0; j < cboGakki.SelectedIndex + 1; j++)
                    {
                        for (int k = 0; k < 6; k++)
                        {
                            // 学生の出欠データ集計
                            g[k] += _HomeData[i, j, k];

                            // クラスの出欠データ集計
                            c[j, k] = c[j, k] + _HomeData[i, j, k];

                            // 出欠データ
                            msg = _HomeData[i, j, k].ToString().PadLeft(4); //「0」だと全角2文字分なので4にしてる
                            x = fLeft + fCellWidth * (6 * j + k + 4) + (fCellWidth - e.Graphics.MeasureString(msg, fBody).Width) / 2;
                            e.Graphics.DrawString(msg, fBody, Brushes.Black, x, y);
                        }
                    }

                    // The student's totals over the printed terms go in columns 22–27.
                    for (int k = 0; k < 6; k++)
                    {
                        msg = g[k].ToString().PadLeft(4);
                        x = fLeft + fCellWidth * (k + 22) + (fCellWidth - e.Graphics.MeasureString(msg, fBody).Width) / 2;
                        e.Graphics.DrawString(msg, fBody, Brushes.Black, x, y);
                    }
                }
            }

            // 左下 出欠データ集計部
            for (int k = 0; k < 6; k++)
            {
                g[k] = 0;
            }
            // Row 48: each printed term's class totals go under that term. g is reset above, so it
            // now sums those class totals into the grand total in columns 22–27.
            for (int j = 0; j < (cboGakki.SelectedIndex + 1); j++)
            {
                for (int k = 0; k < 6; k++)
                {
                    // クラスの出欠データ集計
                    g[k] += c[j, k];

                    // 学期別の出欠データ(下部)
                    msg = c[j, k].ToString().PadLeft(4);
                    x = fLeft + fCellWidth * (6 * j + k + 4) + (fCellWidth - e.Graphics.MeasureString(msg, fBody).Width) / 2;
                    y = fTop + fCellHeight * 48 + (fCellHeight - e.Graphics.MeasureString(msg, fBody).Height) / 2;
                    e.Graphics.DrawString(msg, fBody, Brushes.Black, x, y);
                }
            }
            for (int k = 0; k < 6; k++)
            {
                // クラスの出欠データ(右下部)
                msg = g[k].ToString().PadLeft(4);
                x = fLeft + fCellWidth * (k + 22) + (fCellWidth - e.Graphics.MeasureString(msg, fBody).Width) / 2;
                e.Graphics.DrawString(msg, fBody, Brushes.Black, x, y);
            }

            // 右下 日付表示
            msg = string.Format("{0:f}", DateTime.Now);
            x = fLeft + fCellWidth * 28 - e.Graphics.MeasureString(msg, fFoot).Width;
            y = fTop + fCellHeight * 49 + (fCellHeight - e.Graphics.MeasureString(msg, fFoot).Height) / 2;
            e.Graphics.DrawString(msg, fFoot, Brushes.Black, x, y);

            //フォントのリリース
            fTitle.Dispose();
            fHead.Dispose();
            fBody.Dispose();
            fKoma.Dispose();
            fFoot.Dispose();

            // 罫線を引く
            Pen p = new Pen(Color.Black);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            p.Width = 2;

            // 全体の外枠
            e.Graphics.DrawRectangle(p, fLeft - 2, fTop - 2 + fCellHeight, fCellWidth * 28, fCellHeight * 48);

            // 区切りの囲み罫線
            for (int i = 0; i < 4; i++)
            {
                e.Graphics.DrawLine(p, fLeft - 2 + fCellWidth * (6 * i + 4), fTop - 2 + fCellHeight, fLeft - 2 + fCellWidth * (6 * i + 4), fTop - 2 + fCellHeight * 49);
            }
            // Thick horizontals at rows 3 and 48 sit below the headings and above the class
            // totals.
            for (int i = 0; i < 2; i++)
            {
                e.Graphics.DrawLine(p, fLeft - 2, fTop - 2 + fCellHeight * (i * 45 + 3), fLeft - 2 + fCellWidth * 28, fTop - 2 + fCellHeight * (i * 45 + 3));
            }

            p.Width = 1;

            // 5行ごとの区切り線
            for (int i = 0; i < 8; i++)
            {
                e.Graphics.DrawLine(p, fLeft - 2, fTop - 2 + fCellHeight * (i * 5 + 8), fLeft - 2 + fCellWidth * 28, fTop - 2 + fCellHeight * (i * 5 + 8));
            }

            // 固定見出し部
            e.Graphics.DrawLine(p, fLeft - 2 + fCellWidth * 4, fTop - 2 + fCellHeight * 2, fLeft - 2 + fCellWidth * 28, fTop - 2 + fCellHeight * 2);
            e.Graphics.DrawLine(p, fLeft - 2 + fCellWidth * 1, fTop - 2 + fCellHeight * 1, fLeft - 2 + fCellWidth * 1, fTop - 2 + fCellHeight * 48);

            // 点線部
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // 学期ごとの点線囲み
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    e.Graphics.DrawLine(p, fLeft - 2 + fCellWidth * (6 * i + j + 5), fTop - 2 + fCellHeight * 2, fLeft - 2 + fCellWidth * (6 * i + j + 5), fTop - 2 + fCellHeight * 49);
                }
            }
            // 学年ごとの点線囲み
            for (int j = 0; j < 6; j++)
            {
                e.Graphics.DrawLine(p, fLeft - 2 + fCellWidth * (j + 23), fTop - 2 + fCellHeight * 2, fLeft - 2 + fCellWidth * (j + 23), fTop - 2 + fCellHeight * 49);
            }

            p.Dispose();

            // Everything fits on one page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Rows whose index is a multiple of 5 (0, 5, 10, …) are drawn normally and then get a
        /// 1-pixel black line along their bottom edge. Other rows are left to default drawing.
        /// </summary>
        private void flxHome_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (e.Row % 5 == 0)
            {
                e.DrawCell(C1.Win.C1FlexGrid.DrawCellFlags.All);
                Rectangle r = e.Bounds;
                Pen p = new Pen(Color.Black, 1);
                e.Graphics.DrawLine(p, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                p.Dispose();
            }
        }

        private void cntMenuPaste_Click(object sender, EventArgs e)
        {
            OnPaste();
        }

        private void cntMenuCopy_Click(object sender, EventArgs e)
        {
            OnCopy();
        }

        /// <summary>
        /// The trailing CRLF is added to the grid's tab-separated text.
        /// </summary>
        private void OnCopy()
        {
            Clipboard.SetDataObject(flxHome.Clip + "\r\n");
        }

        /// <summary>
        /// Fills the rectangle from the current cell to the bottom-right corner with the clipboard
        /// text. The grid places it by its tab and newline structure. Trimming the last newline
        /// keeps an empty final row from being pasted. The single-cell selection is then restored
        /// and the totals are recomputed. Returns false when the clipboard holds no text.
        /// </summary>
        private bool OnPaste()
        {
            bool pasted = false;
            IDataObject iData = Clipboard.GetDataObject();
            if (iData.GetDataPresent(DataFormats.Text) == true)
            {
                flxHome.Select(flxHome.Row, flxHome.Col, flxHome.Rows.Count - 1, flxHome.Cols.Count - 1, false);
                flxHome.Clip = iData.GetData(DataFormats.Text).ToString().TrimEnd('\n').TrimEnd('\r');
                flxHome.Select(flxHome.Row, flxHome.Col);
                OnHomeGokei();
                pasted = true;
            }
            return pasted;
        }

        /// <summary>
        /// Any exception from opening the help page through the shell becomes a warning box instead
        /// of propagating.
        /// </summary>
        private void OnHelpClick()
        {
            try
            {
                System.Diagnostics.Process.Start("http://help.example/");
            }
            catch
            {
                // インターネット未接続
                MessageBox.Show("インターネットに接続していない環境、または不正な環境のために表示することができません", "接続不可", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
            OnHelpClick();
        }

        /// <summary>
        /// Margins and paper come from _Doc on every call, and the page is forced to landscape.
        /// </summary>
        private void OnFilePreview()
        {
            printDoc.DefaultPageSettings.Margins.Top = _Doc.marginTop;
            printDoc.DefaultPageSettings.Margins.Bottom = _Doc.marginBottom;
            printDoc.DefaultPageSettings.Margins.Left = _Doc.marginLeft;
            printDoc.DefaultPageSettings.Margins.Right = _Doc.marginRight;
            printDoc.DefaultPageSettings.PaperSize = _Doc.paperSize;

            //印刷する
            printDoc.DefaultPageSettings.Landscape = true;
            try
            {
                // Mono keeps a print's controller on printDoc; setting Document again gives it the preview's.
                dlgPreview.Document = printDoc;
                dlgPreview.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Landscape and the printer chosen in the dialog are applied only when the user confirms.
        /// Cancelling the dialog prints nothing.
        /// </summary>
        private void OnFilePrint()
        {
            printDoc.DefaultPageSettings.Margins.Top = _Doc.marginTop;
            printDoc.DefaultPageSettings.Margins.Bottom = _Doc.marginBottom;
            printDoc.DefaultPageSettings.Margins.Left = _Doc.marginLeft;
            printDoc.DefaultPageSettings.Margins.Right = _Doc.marginRight;
            printDoc.DefaultPageSettings.PaperSize = _Doc.paperSize;

            // 印刷ダイアログの表示
            if (dlgPrint.ShowDialog() == DialogResult.OK)
            {
                //印刷する
                printDoc.DefaultPageSettings.Landscape = true;
                printDoc.PrinterSettings.PrinterName = dlgPrint.PrinterSettings.PrinterName;
                try
                {
                    // Mono keeps the preview's controller on printDoc; a print needs its own.
                    printDoc.PrintController = new StandardPrintController();
                    printDoc.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Sums, for the selected term, each of the six categories over all 45 slots. A slot's
        /// value for category j is added only when grid cell (slot+1, column j+1) is non-null. The
        /// sums go to the boxes in category order: 授業, 出停忌引, 留学, 欠席, 遅刻, 早退.
        /// </summary>
        private void OnHomeGokei()
        {
            int[] gokei = new int[6];

            for (int j = 0; j < 6; j++)
            {
                gokei[j] = 0;
                for (int student = 0; student < 45; student++)
                {
                    if (flxHome[student + 1, j + 1] != null)
                    {
                        gokei[j] += _HomeData[student, cboGakki.SelectedIndex, j];
                    }
                }
            }
            txtHomeJyugyo.Text = Convert.ToString(gokei[0]);
            txtHomeKibiki.Text = Convert.ToString(gokei[1]);
            txtHomeRyugaku.Text = Convert.ToString(gokei[2]);
            txtHomeKesseki.Text = Convert.ToString(gokei[3]);
            txtHomeChikoku.Text = Convert.ToString(gokei[4]);
            txtHomeSotai.Text = Convert.ToString(gokei[5]);

        }

        /// <summary>
        /// Writes a grid edit back into _HomeData for the selected term. A null cell becomes 0, and
        /// a value that is not a whole number from 0 to 300 is reset to 0. Cells in rows with no
        /// name (column 1 null) are cleared instead.
        /// </summary>
        private void flxHome_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            int i;

            // The 0–300 check is repeated here, so values that arrive without passing through
            // flxHome_ValidateEdit, such as pasted ones, are bounded too.
            if (_DrawFlag == true)
            {
                if (flxHome[e.Row, 1] != null)
                {
                    if (flxHome[e.Row, e.Col] == null)
                    {
                        flxHome[e.Row, e.Col] = 0;
                        _HomeData[e.Row - 1, cboGakki.SelectedIndex, e.Col - 2] = 0;
                    }
                    else
                    {
                        if (!int.TryParse(Convert.ToString(flxHome[e.Row, e.Col]), out i) || i < 0 || 300 < i)
                        {
                            flxHome[e.Row, e.Col] = 0;
                            _HomeData[e.Row - 1, cboGakki.SelectedIndex, e.Col - 2] = 0;
                        }
                        else
                        {
                            _HomeData[e.Row - 1, cboGakki.SelectedIndex, e.Col - 2] = i;
                        }
                        OnHomeGokei();
                    }
                }
                else
                {
                    // A row with no name (column 1 null) can get values only by paste, since
                    // flxHome_BeforeEdit blocks editing there. Those values are wiped.
                    flxHome[e.Row, e.Col] = null;
                }
            }
        }

        /// <summary>
        /// Enter (character 13) is swallowed and moves the cursor down one row in the same column.
        /// On the last row it stays put.
        /// </summary>
        private void flxHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                if (flxHome.Row + 1 < flxHome.Rows.Count)
                {
                    flxHome.Row = flxHome.Row + 1;
                }
            }
        }

        /// <summary>
        /// Fills column 0 with IDs and column 1 with names. Named rows get the white style and
        /// their counts loaded from _Doc for all three terms. Empty slots get the gray style and
        /// zeros. _DrawFlag is still false here, so none of these writes go through
        /// flxHome_CellChanged.
        /// </summary>
        private void frmClasswork_Load(object sender, EventArgs e)
        {
            // データ配列の取り込み
            int numStudents = 0;
            for (int i = 0; i < 45; i++)
            {
                flxHome[i + 1, 0] = _Doc.Kumi * 100 + i + 101;
                if (_Doc.GetStudentName(i) != "")
                {
                    flxHome[i + 1, 1] = _Doc.GetStudentName(i);

                    C1.Win.C1FlexGrid.CellRange range = flxHome.GetCellRange(i + 1, 2, i + 1, 7);
                    range.Style = flxHome.Styles["CustomSanka"];

                    for (int j = 0; j < 6; j++)
                    {
                        for (int k = 0; k < 3; k++)
                        {
                            _HomeData[i, k, j] = _Doc.GetHomeData(i, k, j); // データの読み込み
                        }
                    }
                    numStudents++;
                }
                else
                {
                    C1.Win.C1FlexGrid.CellRange range = flxHome.GetCellRange(i + 1, 2, i + 1, 7);
                    range.Style = flxHome.Styles["CustomHoka"];

                    for (int j = 0; j < 6; j++)
                    {
                        for (int k = 0; k < 3; k++)
                        {
                            _HomeData[i, k, j] = 0;
                        }
                    }
                }
            }

            // The count of non-empty name slots is shown in the 在籍人数 box.
            txtHomeZaiseki.Text = numStudents.ToString();

            ssbKumi.Text = Convert.ToString(_Doc.Nen + 1) + "年 " + Convert.ToString(_Doc.Kumi + 1) + "組";

            // The default term is chosen by month: January–April selects index 2, May–August index
            // 0, and September–December index 1. Setting SelectedIndex raises
            // cboGakki_SelectedIndexChanged, which fills the grid and enables _DrawFlag.
            DateTime dt = DateTime.Now;
            if (dt.Month < 5)
            {
                cboGakki.SelectedIndex = 2;
            }
            else if (dt.Month < 9)
            {
                cboGakki.SelectedIndex = 0;
            }
            else
            {
                cboGakki.SelectedIndex = 1;
            }
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            OnFilePrint();
        }

        private void tsbtnPreview_Click(object sender, EventArgs e)
        {
            OnFilePreview();
        }

        /// <summary>
        /// Rows with no name cannot be edited.
        /// </summary>
        private void flxHome_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (flxHome[e.Row, 1] == null)
            {
                e.Cancel = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            OnSaveOk();
        }

        /// <summary>
        /// Writes all 45 × 3 × 6 values back to _Doc, including the zeros held for empty slots. The
        /// index order (slot, term, category) matches GetHomeData in Load.
        /// </summary>
        private void OnSaveOk()
        {
            // データ配列の保存
            for (int i = 0; i < 45; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    for (int k = 0; k < 3; k++)
                    {
                        _Doc.SetHomeData(i, k, j, _HomeData[i, k, j]);
                    }
                }
            }
        }

        private void frmClasswork_FormClosing(object sender, FormClosingEventArgs e)
        {
            // btnOk carries DialogResult.OK and its Click has already saved, so no prompt is
            // needed. Otherwise, Yes saves, No closes without saving, and Cancel keeps the form
            // open.
            if (DialogResult == DialogResult.OK)
            {
                // ダイアログボックスのOKボタンで終了したときは無条件でOK
            }
            else
            {
                switch (MessageBox.Show("出欠入力を確定しますか？", "出欠入力確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation))
                {
                    case DialogResult.Yes:
                        OnSaveOk();
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true; // キャンセルでフォーム終了を取り消し
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on the editor text before it is committed. Empty text, a whole number outside
        /// 0–300, or text int.TryParse rejects is reported and discarded with FinishEditing(true).
        /// The ID in the message, Kumi*100 + row + 100, equals the grid's column 0 value for that
        /// row.
        /// </summary>
        private void flxHome_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {
            int i;
            if (string.IsNullOrEmpty(flxHome.Editor.Text))
            {
                // 空欄の場合は警告を出して編集を破棄する
                MessageBox.Show("空欄は 無効 です。\r\n入力を破棄します。", "空欄入力不可<`ヘ´>", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                flxHome.FinishEditing(true);
            }
            else if (int.TryParse(flxHome.Editor.Text, out i))
            {
                if (i < 0 || 300 < i)
                {
                    // 入力可能範囲外の場合は警告を出して編集を破棄する
                    MessageBox.Show("入力範囲は 0 ～ 300 です。\r\n" + Convert.ToString(_Doc.Kumi * 100 + e.Row + 100) + "の入力を破棄します。", "不正な入力(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    flxHome.FinishEditing(true);
                }
            }
            else
            {
                // 入力不可の場合は警告を出して編集を破棄する
                MessageBox.Show("入力文字は 半角数値 です。\r\n" + Convert.ToString(_Doc.Kumi * 100 + e.Row + 100) + "の入力を破棄します。", "不正な入力(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                flxHome.FinishEditing(true);
            }

        }
    }
}

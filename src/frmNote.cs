/*
 * Shows and edits two text notes for each of 45 rows, for whichever of the three cboGakki items is
 * selected, and prints the selected set as a one-page list. frmNote_Load copies every note from
 * _Doc into the _Note array, and the grid only ever shows one slice of that array, picked by
 * cboGakki.SelectedIndex. Cell edits are copied back into _Note by flxBiko_CellChanged while
 * _DrawFlag is true. The form clears _DrawFlag while it fills the grid itself. Nothing reaches
 * _Doc until OnSaveOk writes the whole array back, either from btnOk or from a Yes answer on
 * closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MinoVel.Properties;

namespace MinoVel
{
	
	public class frmNote : Form
	{

#region UI Change 変数

    /// <summary>
    /// Supplies names, the row-number base, fonts, margins and paper, and the stored notes; the
    /// form writes to it only through SetHomeComment in OnSaveOk.
    /// </summary>
    private clsDocument _Doc;

    // 備考・連絡の内容
    string[, ,] _Note = new string[45, 2, 3];
    /// <summary>
    /// False while the form writes to the grid itself, so flxBiko_CellChanged ignores those writes;
    /// true at all other times, so user edits and pastes reach _Note.
    /// </summary>
    bool _DrawFlag;

#endregion
		#region "Windows フォーム デザイナによって生成されたコード "

		/// <summary>
		/// Must receive the document before Load runs; the styles added here are applied per row in
		/// frmNote_Load.
		/// </summary>
		public frmNote(clsDocument pDoc) : base()
		{

            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            _Doc = pDoc;

            // "CustomSanka" (white) marks note cells of rows that have a name, and "CustomHoka"
            // (gray) marks rows without one.
            flxBiko.Styles.Add("CustomSanka");
            flxBiko.Styles["CustomSanka"].BackColor = Color.White;
            flxBiko.Styles.Add("CustomHoka");
            flxBiko.Styles["CustomHoka"].BackColor = Color.LightGray;
            // Owner drawing is what makes flxBiko_OwnerDrawCell run, which adds the rule under
            // every fifth row.
            flxBiko.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            // Only column 2 gets the document's font; the size stays the grid's own.
            flxBiko.Cols[2].Style.Font = new Font(_Doc.GetFontName(), flxBiko.Font.Size);

		}

		#endregion

        // 備考・連絡欄ブロック画面描画
        private void OnDraw()
        {
            int i;
            int j;

            // Grid row i + 1 holds entry i because grid row 0 is the header. Rows with no name in
            // column 1 are skipped and stay empty.
            for (i = 0; i < 45; i++)
            {
                if (flxBiko[i + 1, 1] != null)
                {
                    for (j = 0; j < 2; j++) {
                        // Grid column j + 2 maps to _Note[i, j, …], and the third index is the
                        // combo selection, so this needs a selection of 0 to 2 before it runs.
                        flxBiko[i + 1, j + 2] = _Note[i, j, cboGakki.SelectedIndex];
                    }
                }
            }
        }

        // 印刷文処理
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // On a printer the Display unit is 1/100 inch, the same unit as MarginBounds, so the
            // grid below lines up with the margins.
            e.Graphics.PageUnit = GraphicsUnit.Display;

            int i;
            int j;
            string s;
            float x;
            float y;

            // 印刷領域とフォント作成
            float printWidth = e.MarginBounds.Width - 1;
            float XSpce = e.MarginBounds.Left;
            // The page is cut into 35 columns by 50 rows. Row 0 holds the title, rows 1–2 the
            // headers, rows 3–47 the 45 entries, row 48 the totals and row 49 the footer. Column 0
            // holds the number, 1–3 the name, 4–8 the first note and 9–34 the second. For example,
            // a width of 1000 gives PitchX = 999 / 35 ≈ 28.5.
            float PitchX = printWidth / 35;

            float printHeight = e.MarginBounds.Height - 1;
            float YSpce = e.MarginBounds.Top;
            float PitchY = printHeight / 50;

            // Font sizes scale with the printable height; a height of 700 gives a title size of
            // 699 / 60 ≈ 11.65 and a body size of about 7.8.
            Font fontTitle = new Font("游明朝", printHeight / 60, FontStyle.Bold);
            Font fontHeader = new Font("游ゴシック", printHeight / 90, FontStyle.Bold);
            Font fontBody = new Font("游ゴシック", printHeight / 90, FontStyle.Regular);

            Font fontName = new Font(_Doc.GetFontName(), printHeight / 90, FontStyle.Regular);
            Font fontFoot = new Font("游明朝", printHeight / 120, FontStyle.Regular);

            // 表題・日付
            s = "所見一覧（" + Convert.ToString(_Doc.Nen + 1) + "年" + Convert.ToString(_Doc.Kumi + 1) + "組）";
            x = XSpce + 5;
            // Text is centred in its cell: cell start plus half of (cell size minus measured text
            // size).
            y = YSpce + (PitchY - e.Graphics.MeasureString(s, fontTitle).Height) / 2;
            e.Graphics.DrawString(s, fontTitle, Brushes.Black, x, y);

            // 印刷文処理
            s = "ID";
            x = XSpce + (PitchX - e.Graphics.MeasureString(s, fontHeader).Width) / 2;
            // "ID" and "名前" span header rows 1 and 2, so they are centred in a height of two rows.
            y = YSpce + PitchY + (PitchY * 2 - e.Graphics.MeasureString(s, fontHeader).Height) / 2;
            e.Graphics.DrawString(s, fontHeader, Brushes.Black, x, y);

            s = "名前";
            x = XSpce + PitchX + (PitchX * 3 - e.Graphics.MeasureString(s, fontHeader).Width) / 2;
            e.Graphics.DrawString(s, fontHeader, Brushes.Black, x, y);

            // The combo label spans both note columns (4 to 34) in row 1, while 備考 and 連絡 sit
            // under it in row 2.
            s = Convert.ToString(cboGakki.SelectedIndex + 1) + "学期";
            x = XSpce + PitchX * 4 + (PitchX * 31 - e.Graphics.MeasureString(s, fontHeader).Width) / 2;
            y = YSpce + PitchY + (PitchY - e.Graphics.MeasureString(s, fontHeader).Height) / 2;
            e.Graphics.DrawString(s, fontHeader, Brushes.Black, x, y);

            s = "備考";
            x = XSpce + PitchX * 4 + (PitchX * 5 - e.Graphics.MeasureString(s, fontHeader).Width) / 2;
            y = YSpce + PitchY * 2 + (PitchY - e.Graphics.MeasureString(s, fontHeader).Height) / 2;
            e.Graphics.DrawString(s, fontHeader, Brushes.Black, x, y);

            s = "連絡";
            x = XSpce + PitchX * 9 + (PitchX * 26 - e.Graphics.MeasureString(s, fontHeader).Width) / 2;
            e.Graphics.DrawString(s, fontHeader, Brushes.Black, x, y);

            s = "組合計";
            x = XSpce + (PitchX * 4 - e.Graphics.MeasureString(s, fontHeader).Width) / 2;
            y = YSpce + PitchY * 48 + (PitchY - e.Graphics.MeasureString(s, fontHeader).Height) / 2;
            e.Graphics.DrawString(s, fontHeader, Brushes.Black, x, y);

            // Counts the rows with non-empty text for each note column; for example, three filled
            // first notes print "3" under column 4.
            int[] rowTotal = new int[2];
            for (i = 0; i < 45; i++)
            {
                // Number shown = Kumi × 100 + i + 101, so Kumi 2, i 0 gives 301; frmNote_Load puts
                // the same value in grid column 0.
                s = Convert.ToString(_Doc.Kumi * 100 + i + 101);
                x = XSpce + (PitchX - e.Graphics.MeasureString(s, fontBody).Width) / 2;
                y = YSpce + PitchY * (i + 3) + (PitchY - e.Graphics.MeasureString(s, fontBody).Height) / 2;
                e.Graphics.DrawString(s, fontBody, Brushes.Black, x, y);

                s = _Doc.GetStudentName(i);
                x = XSpce + PitchX + 5;
                e.Graphics.DrawString(s, fontName, Brushes.Black, x, y);

                // Relies on every entry being non-null: entries come from GetHomeComment, and
                // flxBiko_CellChanged stores "" for a cleared cell.
                s = _Note[i, 0, cboGakki.SelectedIndex].ToString();
                if (s.Length > 0)
                {
                    rowTotal[0]++;
                }

                x = XSpce + PitchX * 4;
                // Drawn from a point rather than into a rectangle, so long text is neither wrapped
                // nor clipped at the column edge.
                e.Graphics.DrawString(s, fontBody, Brushes.Black, x, y);

                s = _Note[i, 1, cboGakki.SelectedIndex].ToString();
                if (s.Length > 0)
                {
                    rowTotal[1]++;
                }

                x = XSpce + PitchX * 9;
                e.Graphics.DrawString(s, fontBody, Brushes.Black, x, y);
            }

            for (j = 0; j < 2; j++)
            {
                // Column 5 × j + 4 puts the first total under column 4 and the second under column
                // 9.
                s = rowTotal[j].ToString().PadLeft(2);
                x = XSpce + PitchX * (5 * j + 4) + (PitchX - e.Graphics.MeasureString(s, fontBody).Width) / 2;
                y = YSpce + PitchY * 48 + (PitchY - e.Graphics.MeasureString(s, fontBody).Height) / 2;
                e.Graphics.DrawString(s, fontBody, Brushes.Black, x, y);
            }

            s = "注意:合計は、備考、連絡が記入された生徒の人数です。";
            x = XSpce + 5;
            y = YSpce + PitchY * 49 + (PitchY - e.Graphics.MeasureString(s, fontFoot).Height) / 2;
            e.Graphics.DrawString(s, fontFoot, Brushes.Black, x, y);

            s = string.Format("{0:f}", DateTime.Now);
            // Right-aligned so the text ends at the right margin; "{0:f}" gives the full date with
            // short time.
            x = XSpce + PitchX * 35 - e.Graphics.MeasureString(s, fontFoot).Width;
            e.Graphics.DrawString(s, fontFoot, Brushes.Black, x, y);

            // The fonts are not needed after this point, because the rest of the method draws only
            // lines.
            fontTitle.Dispose();
            fontHeader.Dispose();
            fontBody.Dispose();
            fontName.Dispose();
            fontFoot.Dispose();



            // 発刷区分の枠描画
            Pen p = new Pen(Color.Black, 2);
            // Every line below uses these shifted values, so the frame sits 2 units up and left of
            // the text positions.
            XSpce = XSpce - 2;
            YSpce = YSpce - 2;
            // The outer frame covers rows 1 to 48 (headers, entries and totals) across all 35
            // columns; the thick vertical at column 4 runs down to row 49.
            e.Graphics.DrawRectangle(p, XSpce, YSpce + PitchY, PitchX * 35, PitchY * 48);
            e.Graphics.DrawLine(p, XSpce + PitchX * 4, YSpce + PitchY, XSpce + PitchX * 4, YSpce + PitchY * 49);


            for (j = 0; j < 2; j++)
            {
                // j = 0 draws a thick rule under the headers (row 3), and j = 1 draws one above
                // the totals (row 48).
                e.Graphics.DrawLine(p, XSpce, YSpce + PitchY * (j * 45 + 3), XSpce + PitchX * 35, YSpce + PitchY * (j * 45 + 3));
            }

            p.Width = 1;

            // Thin rules at rows 8, 13, … 43 close every group of five entries, matching the
            // grid's five-row rules.
            for (j = 0; j < 8; j++)
            {
                e.Graphics.DrawLine(p, XSpce, YSpce + PitchY * (j * 5 + 8), XSpce + PitchX * 35, YSpce + PitchY * (j * 5 + 8));
            }

            // Draws the rule under the combo label across the note columns, the divider between
            // the two notes at column 9, and the divider between number and name at column 1.
            e.Graphics.DrawLine(p, XSpce + PitchX * 4, YSpce + PitchY * 2, XSpce + PitchX * 35, YSpce + PitchY * 2);
            e.Graphics.DrawLine(p, XSpce + PitchX * 9, YSpce + PitchY * 2, XSpce + PitchX * 9, YSpce + PitchY * 49);
            e.Graphics.DrawLine(p, XSpce + PitchX, YSpce + PitchY, XSpce + PitchX, YSpce + PitchY * 48);

            p.Dispose();

            // The whole list always fits on one page.
            e.HasMorePages = false;
        }

        // セルの描画
        private void flxBiko_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // For grid rows 5, 10, … 45 the cell is drawn normally and then gets a black rule at
            // its bottom, which matches the printed five-entry groups.
            if (e.Row % 5 == 0)
            {
                e.DrawCell(C1.Win.C1FlexGrid.DrawCellFlags.All);

                Rectangle rc = e.Bounds;
                Pen p = new Pen(Color.Black, 1);
                e.Graphics.DrawLine(p, rc.Left, rc.Bottom - 1, rc.Right, rc.Bottom - 1);
                p.Dispose();
            }
        }

        // 貼り付けメニュー押下
        private void cntMenuPaste_Click(object sender, EventArgs e)
        {
            // The bool result of OnPaste is not used here.
            OnPaste();
        }

        // コピーメニュー押下
        private void cntMenuCopy_Click(object sender, EventArgs e)
        {
            OnCopy();
        }

        // コピー処理
        private void OnCopy()
        {
            // コピー処理（最後に改行コードを付ける)
            Clipboard.SetDataObject(flxBiko.Clip + "\r\n");
        }

        // 貼り付け処理
        private bool OnPaste()
        {
            bool r = false;

            // クリップボードからデータを取得し、選択位置から貼り付ける
            IDataObject clip = Clipboard.GetDataObject();
            if (clip.GetDataPresent(DataFormats.Text))
            {
                // Extends the selection from the current cell to the bottom-right so the Clip
                // assignment fills from the cursor; the next Select shrinks it back to one cell.
                flxBiko.Select(flxBiko.Row, flxBiko.Col, flxBiko.Rows.Count - 1, flxBiko.Cols.Count - 1, false);
                // OnCopy adds "\r\n", and trimming "\n" and then "\r" removes it, so "a\r\n"
                // pastes as "a" and does not spill into an extra row. Each pasted cell raises
                // flxBiko_CellChanged, so _Note is updated and cells in nameless rows are blanked.
                flxBiko.Clip = clip.GetData(DataFormats.UnicodeText).ToString().TrimEnd('\n').TrimEnd('\r');
                flxBiko.Select(flxBiko.Row, flxBiko.Col);
                r = true;
            }

            // テキストがなければfalseを返す
            return r;
        }

        // ヘルプ処理
        private void OnHelpClick()
        {
            // If the help page cannot be started, a warning box is shown and nothing else happens.
            try
            {
                Process.Start("http://www.help.example/");
            }
            catch
            {
                MessageBox.Show("インターネットに接続していない環境、または不正な環境のために表示することができません", "接続不可", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // プレビュー
        private void OnFilePreview()
        {
            // Page settings are reloaded from _Doc on each preview, so changes made there since
            // the last preview are picked up.
            printDoc.DefaultPageSettings.Margins.Top = _Doc.marginTop;
            printDoc.DefaultPageSettings.Margins.Bottom = _Doc.marginBottom;
            printDoc.DefaultPageSettings.Margins.Left = _Doc.marginLeft;
            printDoc.DefaultPageSettings.Margins.Right = _Doc.marginRight;
            printDoc.DefaultPageSettings.PaperSize = _Doc.paperSize;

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

        // プリンタ作動処理
        private void OnFilePrint()
        {
            printDoc.DefaultPageSettings.Margins.Top = _Doc.marginTop;
            printDoc.DefaultPageSettings.Margins.Bottom = _Doc.marginBottom;
            printDoc.DefaultPageSettings.Margins.Left = _Doc.marginLeft;
            printDoc.DefaultPageSettings.Margins.Right = _Doc.marginRight;
            printDoc.DefaultPageSettings.PaperSize = _Doc.paperSize;

            // Margins and paper are set before the dialog; landscape and the chosen printer are
            // applied only when the user confirms, and Cancel prints nothing.
            if (dlgPrint.ShowDialog() == DialogResult.OK)
            {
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

        // エンターキーの押下のリアクト
        private void flxBiko_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is consumed and moves one row down, staying put on the last row instead of
            // wrapping.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                if (flxBiko.Row + 1 < flxBiko.Rows.Count)
                {
                    flxBiko.Row++;
                }
            }
        }

        // セルの書き出し変更
        private void flxBiko_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Maps grid cell (r, c) to _Note[r − 1, c − 2, selection]; for example, row 1, column
            // 3 maps to _Note[0, 1, selection]. An empty cell is stored as "".
            if (_DrawFlag)
            {
                if (flxBiko[e.Row, 1] != null)
                {
                    if (flxBiko[e.Row, e.Col] == null)
                    {
                        _Note[e.Row - 1, e.Col - 2, cboGakki.SelectedIndex] = "";
                    }
                    else
                    {
                        _Note[e.Row - 1, e.Col - 2, cboGakki.SelectedIndex] = flxBiko[e.Row, e.Col].ToString();
                    }
                }
                else
                {
                    // A row with no name cannot hold notes, so a value that arrives there (for
                    // example, by paste) is wiped.
                    flxBiko[e.Row, e.Col] = null;
                }
            }
        }

        // コンボリスト処理
        private void cboGakki_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _DrawFlag is cleared around OnDraw so its writes are not copied back into _Note.
            _DrawFlag = false;
            OnDraw();
            _DrawFlag = true;
        }

        // ヘルプボタン押下
        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
            OnHelpClick();
        }

        // ロード
        private void frmNote_Load(object sender, EventArgs e)
        {
            // _DrawFlag is false until the loop ends, so the grid writes below do not touch _Note.
            ssbKumi.Text = Convert.ToString(_Doc.Nen + 1) + "年 " + Convert.ToString(_Doc.Kumi + 1) + "組";

            // 画面イベント抑止
            _DrawFlag = false;

            // 画面出力（Gridの)行データを先に作って持っておき、結果※だけ画面と連動させる
            int i;
            int j;
            int k;
            C1.Win.C1FlexGrid.CellRange rg;

            for (i = 0; i < 45; i++)
            {
                // Column 0 gets the same row number that printDoc_PrintPage prints.
                flxBiko[i + 1, 0] = (_Doc.Kumi * 100 + i + 101);

                // An empty name leaves column 1 null, and that null is what blocks editing in
                // flxBiko_BeforeEdit and flxBiko_CellChanged.
                if (_Doc.GetStudentName(i) != "")
                {
                    flxBiko[i + 1, 1] = _Doc.GetStudentName(i);

                    for (j = 0; j < 2; j++)
                    {
                        rg = flxBiko.GetCellRange(i + 1, j + 2);
                        rg.Style = flxBiko.Styles["CustomSanka"];
                    }
                }
                else
                {
                    for (j = 0; j < 2; j++)
                    {
                        rg = flxBiko.GetCellRange(i + 1, j + 2);
                        rg.Style = flxBiko.Styles["CustomHoka"];
                    }
                }

                // GetHomeComment takes (row, selection, note column), which is the reverse order
                // of the last two _Note indices; SetHomeComment in OnSaveOk uses the same order.
                for (j = 0; j < 2; j++)
                {
                    for (k = 0; k < 3; k++)
                    {
                        //※ここ
                        _Note[i, j, k] = _Doc.GetHomeComment(i, k, j);
                    }
                }
            }

            // 画面イベント有効
            _DrawFlag = true;

            // The month picks the starting selection: May–August gives 0, September–December gives
            // 1, and January–April gives 2 (October gives 1). Setting it raises
            // cboGakki_SelectedIndexChanged, which fills the grid for the first time.
            if (DateTime.Now.Month >= 5 && DateTime.Now.Month < 09)
            {
                cboGakki.SelectedIndex = 0;
            }
            else
            {
                if (DateTime.Now.Month >= 9)
                {
                    cboGakki.SelectedIndex = 1;
                }
                else
                {
                    cboGakki.SelectedIndex = 2;
                }
            }
        }

        // プレビューボタン押下
        private void tsbtnPreview_Click(object sender, EventArgs e)
        {
            OnFilePreview();
        }

        // 印刷ボタン押下
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            OnFilePrint();
        }
        
        private void flxBiko_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // 生徒名のない行は編集不可とする
            if (flxBiko[e.Row, 1] == null)
            {
                e.Cancel = true;
            }
        }

        // 確定ボタン押下
        private void btnOk_Click(object sender, EventArgs e)
        {
            // btnOk has DialogResult OK, so the form closes after this click and
            // frmNote_FormClosing skips its prompt.
            OnSaveOk();

        }

        /// <summary>
        /// Writes all 45 × 2 × 3 entries back, including those of nameless rows, which keep what
        /// was loaded.
        /// </summary>
        private void OnSaveOk()
        {
            
            int i;
            int j;
            int k;

            for (i = 0; i < 45; i++)
            {
                for (j = 0; j < 2; j++)
                {
                    for (k = 0; k < 3; k++)
                    {
                        _Doc.SetHomeComment(i, k, j, _Note[i, j, k]);
                    }
                }
            }
        }

        // 終了前の確定確認メッセージ表示
        private void frmNote_FormClosing(object sender, FormClosingEventArgs e)
        {

            // 確定ボタンで閉じた場合はこのまま
            if (this.DialogResult != DialogResult.OK)
            {
                // Yes saves and then closes; No closes without writing _Note back, so _Doc keeps
                // its earlier notes; Cancel keeps the form open.
                switch (MessageBox.Show("所見入力を確定しますか？", "所見入力確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                {
                    // はいの場合確定して終了
                    case DialogResult.Yes:
                        OnSaveOk();
                        break;
                    // キャンセルならやめる
                    case DialogResult.Cancel:
						e.Cancel = true;
						break;
					// いいえなら保存しないで終了
					default:
						break;
				}
			}
		}
		#region "Windows フォーム デザイナで必要です"

		private System.ComponentModel.IContainer components;
		//メモ : 以下のプロシージャは、Windows フォーム デザイナで必要です。
		//コードの変更は、Windows フォーム デザイナを使って行ってください。
		//コード エディタは使わないでください。
		private System.Windows.Forms.Label lblBiko;
        private C1.Win.C1FlexGrid.C1FlexGrid flxBiko;
        private System.Windows.Forms.ToolStrip tsbMenu;
        private System.Windows.Forms.ToolStripButton tsbtnPreview;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.ContextMenuStrip cntMenu;
        private System.Windows.Forms.ToolStripMenuItem cntMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuPaste;
        private System.Windows.Forms.PrintPreviewDialog dlgPreview;
        private System.Windows.Forms.PrintDialog dlgPrint;
        private System.Windows.Forms.ComboBox cboGakki;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.StatusStrip ssbNote;
        private System.Windows.Forms.ToolStripStatusLabel ssbKumi;
        [System.Diagnostics.DebuggerStepThrough()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rows.Count 46 gives the header row plus 45 entry rows, matching the first dimension of
		/// _Note.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNote));
            this.lblBiko = new System.Windows.Forms.Label();
            this.flxBiko = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cntMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbMenu = new System.Windows.Forms.ToolStrip();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPreview = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.dlgPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.cboGakki = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.ssbNote = new System.Windows.Forms.StatusStrip();
            this.ssbKumi = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.flxBiko)).BeginInit();
            this.cntMenu.SuspendLayout();
            this.tsbMenu.SuspendLayout();
            this.ssbNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBiko
            // 
            this.lblBiko.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblBiko.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBiko.Location = new System.Drawing.Point(168, 40);
            this.lblBiko.Name = "lblBiko";
            this.lblBiko.Size = new System.Drawing.Size(804, 42);
            this.lblBiko.TabIndex = 5;
            this.lblBiko.Text = "備考欄：欠席理由[風邪1,腹痛2,けが1]などを入力します。全角で11文字以内にしてください。\r\n連絡欄：保護者への連絡で、通知表に印刷されます。全角" +
                "で77文字以内にしてください。";
            // 
            // flxBiko
            // 
            this.flxBiko.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxBiko.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxBiko.AutoClipboard = true;
            this.flxBiko.ColumnInfo = resources.GetString("flxBiko.ColumnInfo");
            this.flxBiko.ContextMenuStrip = this.cntMenu;
            this.flxBiko.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxBiko.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flxBiko.Location = new System.Drawing.Point(14, 86);
            this.flxBiko.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxBiko.Name = "flxBiko";
            this.flxBiko.Rows.Count = 46;
            this.flxBiko.Rows.DefaultSize = 22;
            this.flxBiko.Size = new System.Drawing.Size(956, 622);
            this.flxBiko.StyleInfo = resources.GetString("flxBiko.StyleInfo");
            this.flxBiko.TabIndex = 0;
            this.flxBiko.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxBiko_BeforeEdit);
            this.flxBiko.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxBiko_CellChanged);
            this.flxBiko.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flxBiko_OwnerDrawCell);
            this.flxBiko.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flxBiko_KeyPress);
            // 
            // cntMenu
            // 
            this.cntMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuCopy,
            this.cntMenuPaste});
            this.cntMenu.Name = "cntMenu";
            this.cntMenu.Size = new System.Drawing.Size(171, 48);
            // 
            // cntMenuCopy
            // 
            this.cntMenuCopy.Name = "cntMenuCopy";
            this.cntMenuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cntMenuCopy.Size = new System.Drawing.Size(170, 22);
            this.cntMenuCopy.Text = "コピー(&C)";
            this.cntMenuCopy.Click += new System.EventHandler(this.cntMenuCopy_Click);
            // 
            // cntMenuPaste
            // 
            this.cntMenuPaste.Name = "cntMenuPaste";
            this.cntMenuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cntMenuPaste.Size = new System.Drawing.Size(170, 22);
            this.cntMenuPaste.Text = "貼り付け(&P)";
            this.cntMenuPaste.Click += new System.EventHandler(this.cntMenuPaste_Click);
            // 
            // tsbMenu
            // 
            this.tsbMenu.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnPrint,
            this.tsbtnPreview,
            this.tsbtnHelp});
            this.tsbMenu.Location = new System.Drawing.Point(0, 0);
            this.tsbMenu.Name = "tsbMenu";
            this.tsbMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsbMenu.Size = new System.Drawing.Size(984, 40);
            this.tsbMenu.TabIndex = 3;
            this.tsbMenu.Text = "メニュー";
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.AutoSize = false;
            this.tsbtnPrint.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbtnPrint.Image = global::MinoVel.Properties.Resources.Printer;
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsbtnPrint.Size = new System.Drawing.Size(110, 37);
            this.tsbtnPrint.Text = "印刷...";
            this.tsbtnPrint.ToolTipText = "所見一覧を印刷します印刷";
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // tsbtnPreview
            // 
            this.tsbtnPreview.AutoSize = false;
            this.tsbtnPreview.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbtnPreview.Image = global::MinoVel.Properties.Resources.preview;
            this.tsbtnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPreview.Name = "tsbtnPreview";
            this.tsbtnPreview.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsbtnPreview.Size = new System.Drawing.Size(110, 37);
            this.tsbtnPreview.Text = "プレビュー";
            this.tsbtnPreview.ToolTipText = "所見一覧をプレビューします";
            this.tsbtnPreview.Click += new System.EventHandler(this.tsbtnPreview_Click);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.AutoSize = false;
            this.tsbtnHelp.Image = global::MinoVel.Properties.Resources.help;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsbtnHelp.Size = new System.Drawing.Size(110, 37);
            this.tsbtnHelp.Text = "ヘルプ";
            this.tsbtnHelp.ToolTipText = "オンラインヘルプを表示します";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // printDoc
            // 
            this.printDoc.DocumentName = "所見一覧";
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // dlgPreview
            // 
            this.dlgPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.dlgPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.dlgPreview.ClientSize = new System.Drawing.Size(400, 300);
            this.dlgPreview.Document = this.printDoc;
            this.dlgPreview.Enabled = true;
            this.dlgPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("dlgPreview.Icon")));
            this.dlgPreview.Name = "dlgPreview";
            this.dlgPreview.Visible = false;
            // 
            // dlgPrint
            // 
            this.dlgPrint.Document = this.printDoc;
            this.dlgPrint.UseEXDialog = true;
            // 
            // cboGakki
            // 
            this.cboGakki.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboGakki.FormattingEnabled = true;
            this.cboGakki.Items.AddRange(new object[] {
            "１学期",
            "２学期",
            "３学期"});
            this.cboGakki.Location = new System.Drawing.Point(12, 44);
            this.cboGakki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGakki.Name = "cboGakki";
            this.cboGakki.Size = new System.Drawing.Size(150, 29);
            this.cboGakki.TabIndex = 4;
            this.cboGakki.SelectedIndexChanged += new System.EventHandler(this.cboGakki_SelectedIndexChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(852, 716);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "確定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ssbNote
            // 
            this.ssbNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssbKumi});
            this.ssbNote.Location = new System.Drawing.Point(0, 760);
            this.ssbNote.Name = "ssbNote";
            this.ssbNote.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ssbNote.Size = new System.Drawing.Size(984, 28);
            this.ssbNote.TabIndex = 2;
            this.ssbNote.Text = "statusStrip1";
            // 
            // ssbKumi
            // 
            this.ssbKumi.BackColor = System.Drawing.Color.Chocolate;
            this.ssbKumi.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ssbKumi.Name = "ssbKumi";
            this.ssbKumi.Size = new System.Drawing.Size(55, 23);
            this.ssbKumi.Text = "クラス";
            // 
            // frmNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 788);
            this.Controls.Add(this.ssbNote);
            this.Controls.Add(this.tsbMenu);
            this.Controls.Add(this.flxBiko);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cboGakki);
            this.Controls.Add(this.lblBiko);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(898, 824);
            this.Name = "frmNote";
            this.ShowInTaskbar = false;
            this.Text = "所見入力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNote_FormClosing);
            this.Load += new System.EventHandler(this.frmNote_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flxBiko)).EndInit();
            this.cntMenu.ResumeLayout(false);
            this.tsbMenu.ResumeLayout(false);
            this.tsbMenu.PerformLayout();
            this.ssbNote.ResumeLayout(false);
            this.ssbNote.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
	}
}

/*
 * Lets a user enter up to three career-track choices, as IDs 0 to 20, for each of the 45 student
 * rows of one class, and prints a one-page summary. Load copies the track names and the students'
 * choices from the shared clsDocument into two grids, and _DrawFlag keeps CellChanged from
 * rewriting those values while it does so. After that, typed values are checked by ValidateEdit,
 * and typed or pasted values by CellChanged. OnSaveOk writes the grid back to the document, either
 * from the OK button or when the closing prompt is answered Yes. Preview and print both draw
 * through printDoc_PrintPage, which reads the grids, not the document, so unsaved edits are
 * printed too.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

namespace MinoVel
{
	public partial class frmShinro :Form
	{
		/// <summary>
		/// Shared document: it supplies names, choices, fonts and page settings on Load, and
		/// OnSaveOk writes the choices back into it.
		/// </summary>
		private clsDocument _Doc;
		/// <summary>
		/// False while Load fills the grids; CellChanged only applies its rules when this is true.
		/// </summary>
		private bool _DrawFlag;

		public frmShinro( clsDocument pDoc)
		{
			this.InitializeComponent();

			_Doc = pDoc;

			// 生徒志望フレックスグリッド用のスタイル
			this.flxKeitoStudent.Styles.Add("CustomSanka").BackColor = Color.White;
			// White marks a row with a student whose choices can be edited; light gray marks an
			// empty row.
			this.flxKeitoStudent.Styles.Add("CustomHoka").BackColor = Color.LightGray;

			// アウトライン線表示
			this.flxKeitoName.DrawMode = DrawModeEnum.OwnerDraw;
			// Owner drawing lets the OwnerDrawCell handlers add a black rule under every fifth
			// row.
			this.flxKeitoStudent.DrawMode = DrawModeEnum.OwnerDraw;

			// フレックスグリッドのフォントを設定
			this.flxKeitoStudent.Cols[2].Style.Font = new Font( _Doc.GetFontName(), this.flxKeitoStudent.Font.Size);
		}

		private void frmShinro_Load( object sender, EventArgs e)
		{
			// 描画許可フラグを非許可；ロード時に画面の再描画をさせないために
			_DrawFlag = false;

			// クラス名表示
			this.ssbKumi.Text = ( _Doc.Nen+1).ToString() + "年 " + ( _Doc.Kumi+1).ToString() + "組";

			// フレックスグリッド
			this.flxKeitoName[ 1, 0] = 0;
			this.flxKeitoName[ 1, 1] = "未定, 無";
			// Row 1 holds ID 0, and rows 2 to 21 hold IDs 1 to 20 with the document's names 0 to
			// 19, so a track's ID is always its row minus 1. The printout relies on this layout.
			for ( int i=0; i<20; i++ )
			{
				this.flxKeitoName[ i+2, 0] = i+1;
				this.flxKeitoName[ i+2, 1] = _Doc.GetKeitoName( i);
			}
			CellRange cellRange;
			for ( int i=0; i<45; i++ )
			{
				// Student IDs come from the zero-based class number, e.g. Kumi 2 and i 0 give
				// 2*100+0+101 = 301.
				this.flxKeitoStudent[ i+1, 0] = ( _Doc.Kumi*100) + i+101;
				// An empty name leaves column 1 null, which BeforeEdit, CellChanged and the
				// printout all treat as "no student in this row".
				if ( _Doc.GetStudentName(i) != "" )
				{
					this.flxKeitoStudent[ i+1, 1] = _Doc.GetStudentName(i);
					for ( int j=0; j<3; j++ )
					{
						cellRange = this.flxKeitoStudent.GetCellRange( i+1, j+2);
						cellRange.Style = this.flxKeitoStudent.Styles["CustomSanka"];
						this.flxKeitoStudent[ i+1, j+2] = _Doc.GetKeitoStudent( i, j);
					}
				}
				else
				{
					// Rows with no student get the gray style and no choice values.
					for ( int j=0; j<3; j++ )
					{
						cellRange = this.flxKeitoStudent.GetCellRange( i+1, j+2);
						cellRange.Style = this.flxKeitoStudent.Styles["CustomHoka"];
					}
				}
			}

			// プリンタ
			this.printDoc.DefaultPageSettings.Margins.Top		= _Doc.marginTop;
			this.printDoc.DefaultPageSettings.Margins.Bottom	= _Doc.marginBottom;
			this.printDoc.DefaultPageSettings.Margins.Left		= _Doc.marginLeft;
			this.printDoc.DefaultPageSettings.Margins.Right		= _Doc.marginRight;
			// The print document takes its margins and paper size from the document, so preview
			// and print share them.
			this.printDoc.DefaultPageSettings.PaperSize			= _Doc.paperSize;

			// 描画許可を許可へ
			_DrawFlag = true;
		}

		/// <summary>
		/// Handles only the student grid. Rows 5, 10 and so on up to 45 are drawn in full and then
		/// get a line along their bottom edge, which groups the students in fives. Cells in other
		/// rows are left to the grid's default drawing.
		/// </summary>
		private void flx_OwnerDrawCell( object sender, OwnerDrawCellEventArgs e)
		{
			if ( e.Row % 5 == 0 )
			{
				e.DrawCell( DrawCellFlags.All);

				Rectangle r = e.Bounds;
				Pen p = new Pen( Color.Black, 1);
				e.Graphics.DrawLine( p, r.Left, r.Bottom-1, r.Right, r.Bottom-1);
				p.Dispose();
			}
		}

		/// <summary>
		/// The track grid starts one row lower (row 1 is ID 0), so its lines fall under rows 1, 6,
		/// 11, 16 and 21, i.e. after ID 0 and after IDs 5, 10, 15 and 20.
		/// </summary>
		private void flxKeitoName_OwnerDrawCell( object sender, OwnerDrawCellEventArgs e)
		{
			if ( e.Row % 5 == 1 )
			{
				e.DrawCell( DrawCellFlags.All);

				Rectangle r = e.Bounds;
				Pen p = new Pen( Color.Black, 1);
				e.Graphics.DrawLine( p, r.Left, r.Bottom-1, r.Right, r.Bottom-1);
				p.Dispose();
			}
		}

		private void btnOk_Click( object sender, EventArgs e)
		{
			// btnOk also has DialogResult OK, so the form then closes and FormClosing skips its
			// prompt.
			this.OnSaveOk();
		}

		/// <summary>
		/// 確定情報をドキュメントへ保存するメソッド
		/// </summary>
		private void OnSaveOk()
		{
			// 生徒進路
			for ( int i=0; i<45; i++ )
			{
				for ( int j=0; j<3; j++ )
				{
					// Rows with no student have null cells; Convert.ToInt32 turns null into 0, so
					// those rows are stored as 0 for all three choices.
					_Doc.SetKeitoStudent( i, j, Convert.ToInt32( this.flxKeitoStudent[ i+1, j+2]));
				}
			}
		}

		private void frmShinro_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any close that is not the OK button asks first: Yes saves and closes, No closes
			// without saving, and Cancel keeps the form open.
			if ( this.DialogResult != DialogResult.OK )
			{
				switch ( MessageBox.Show( "進路志望入力を確定しますか？", "進路志望入力確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) )
				{
					case DialogResult.Yes:
						this.OnSaveOk();
						break;
					case DialogResult.Cancel:
						e.Cancel = true;
						break;
				}
			}
		}

		private void flxKeitoStudent_KeyPress( object sender, KeyPressEventArgs e)
		{
			// Enter moves across the row: from the last column it wraps to column 2, the first
			// choice column, of the next row, and from the last row it wraps back to row 1, so the
			// ID and name columns are skipped.
			if ( e.KeyChar == '\r' )
			{
				e.Handled = true;

				if ( this.flxKeitoStudent.Col < this.flxKeitoStudent.Cols.Count - 1 )
				{
					this.flxKeitoStudent.Col++;
				}
				else
				{
					this.flxKeitoStudent.Col = 2;
					if ( this.flxKeitoStudent.Row < this.flxKeitoStudent.Rows.Count - 1 )
					{
						this.flxKeitoStudent.Row++;
					}
					else
					{
						this.flxKeitoStudent.Row = 1;
					}
				}
			}
		}

		/// <summary>
		/// フレックスグリッドコピー操作
		/// </summary>
		private void cntMenuCopy_Click( object sender, EventArgs e)
		{
			// The trailing CRLF ends the last copied row; paste strips it again.
			Clipboard.SetDataObject( this.flxKeitoStudent.Clip + "\r\n");
		}

		/// <summary>
		/// フレックスグリッド貼り付け操作
		/// </summary>
		private void cntMenuPaste_Click( object sender, EventArgs e)
		{
			IDataObject objData = Clipboard.GetDataObject();
			// Clipboard content with no text shows the warning below instead.
			if ( objData.GetDataPresent( DataFormats.Text) )
			{
				// 貼り付け先を先に選択しておく
				// 選択にもとづいてクリップボードの文字列を貼り付け
				this.flxKeitoStudent.Select( this.flxKeitoStudent.Row, this.flxKeitoStudent.Col, this.flxKeitoStudent.Rows.Count-1, this.flxKeitoStudent.Cols.Count-1, false);
				// The selection runs from the current cell to the bottom-right corner, so the
				// clipboard's tab- and line-separated values fill cells from the current cell
				// onward. Each pasted cell then goes through CellChanged, which turns text or
				// numbers outside 0 to 20 into 0.
				this.flxKeitoStudent.Clip = objData.GetData( DataFormats.Text).ToString().TrimEnd('\n').TrimEnd('\r');		// ← 末尾の改行を除いて貼り付ける
				// 選択を元のセルへ戻す
				this.flxKeitoStudent.Select( this.flxKeitoStudent.Row, this.flxKeitoStudent.Col);
			}
			else
			{
				MessageBox.Show( "不正な選択セルです。貼り付けできません。", "貼付不可能", MessageBoxButtons.OK, MessageBoxIcon.Warning);		// Clipboardが空のときなど
			}
		}

		/// <summary>
		/// セルの編集可能を判定
		/// </summary>
		private void flxKeitoStudent_BeforeEdit( object sender, RowColEventArgs e)
		{
			// Applies to every column, so rows without a student cannot be edited at all.
			if ( this.flxKeitoStudent[ e.Row, 1] == null )
			{
				e.Cancel = true;												// この生徒がいない場合は編集不可
			}
		}

		/// <summary>
		/// セルの変更による後処理
		/// </summary>
		private void flxKeitoStudent_CellChanged( object sender, RowColEventArgs e)
		{
			// Programmatic writes during Load are skipped here. The rules below apply only to
			// edits and pastes of the choice columns made after the form is shown.
			if ( _DrawFlag && e.Col > 1 )
			{
				// Rules for each edited choice cell: a row with no student name loses its value,
				// and an empty cell on a named row becomes 0. Any number outside 0 to 20, or text
				// that is not a whole number, is forced to 0, so pasted text cannot store an
				// out-of-range field.
				if (this.flxKeitoStudent[ e.Row, 1] == null)
				{
					this.flxKeitoStudent[ e.Row, e.Col] = null;						// この生徒がいない場合は情報削除
				}
				else
				{
					if ( this.flxKeitoStudent[ e.Row, 1].ToString() == "" )
					{
						this.flxKeitoStudent[ e.Row, e.Col] = null;					// 名前が消された場合は情報削除
					}
					else
					{
						if ( this.flxKeitoStudent[ e.Row, e.Col] == null )
						{
							this.flxKeitoStudent[ e.Row, e.Col] = 0;				// 名前が入れられた場合
						}
						int rstKeito;
						// For example, "7" stays as it is, while "21", "-1" or "abc" are replaced
						// with 0.
						if ( !int.TryParse( this.flxKeitoStudent[ e.Row, e.Col].ToString(), out rstKeito) || rstKeito < 0 || rstKeito > 20 )
						{
							this.flxKeitoStudent[ e.Row, e.Col] = 0;				// 進路希望IDの範囲警告
						}
					}
				}
			}
		}

		/// <summary>
		/// セルの変数を入力で確定する際の入力変数の正否確認
		/// </summary>
		private void flxKeitoStudent_ValidateEdit( object sender, ValidateEditEventArgs e)
		{
			// Editing is only finished for empty text, non-numeric text or numbers outside 0 to
			// 20; for 0 to 20 nothing is done here and the value is kept.
			if ( string.IsNullOrEmpty( this.flxKeitoStudent.Editor.Text) )
			{
				MessageBox.Show( "空欄は 無効 です。\r\n入力を破棄します。", "空欄入力不可<`ヘ´>", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.flxKeitoStudent.FinishEditing( true);							// 入力を取り消すお
			}
			else
			{
				int result;
				if ( int.TryParse( this.flxKeitoStudent.Editor.Text, out result) )
				{
					if ( result < 0 || result > 20 )
					{
						MessageBox.Show( "進路希望IDの入力範囲は 0 ～ 20 です。\r\n["+this.flxKeitoStudent.Editor.Text+"]の入力を破棄します。", "入力における警告(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						this.flxKeitoStudent.FinishEditing( true);					// 入力を取り消すお
					}
				}
				else
				{
					MessageBox.Show( "入力文字は 半角数値 です。\r\n入力を破棄します。", "不正な入力(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.flxKeitoStudent.FinishEditing( true);						// 入力を取り消すお
				}
			}
		}

		private void OnFilePreview()
		{
			// Both preview and print force landscape, because the page is laid out in 15 column
			// units across.
			this.printDoc.DefaultPageSettings.Landscape = true;						// 印刷の向きプロパティを指定

			// プレビュー画面へ
			try
			{
				// Mono keeps a print's controller on printDoc; setting Document again gives it the preview's.
				this.dlgPreview.Document = this.printDoc;
				this.dlgPreview.ShowDialog( this);
			}
			catch ( Exception ex )
			{
				MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void OnFilePrint()
		{
			// Nothing is printed if the print dialog is cancelled.
			if ( this.dlgPrint.ShowDialog() == DialogResult.OK )
			{
				this.printDoc.DefaultPageSettings.Landscape = true;					// デフォルトは「縦」
				// Only the printer name is copied from the dialog; the margins and paper size stay
				// as set on Load.
				this.printDoc.PrinterSettings.PrinterName = this.dlgPrint.PrinterSettings.PrinterName;

				// 印刷
				try
				{
					// Mono keeps the preview's controller on printDoc; a print needs its own.
					this.printDoc.PrintController = new System.Drawing.Printing.StandardPrintController();
					this.printDoc.Print();
				}
				catch ( Exception ex )
				{
					MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void tsbtnHelp_Click( object sender, EventArgs e)
		{
			this.OnHelpClick();
		}

		/// <summary>
		/// オンラインヘルプを表示するメソッド
		/// </summary>
		private void OnHelpClick()
		{
			try
			{
				// A failure to start the browser, of any kind, ends in the warning below rather
				// than an exception.
				System.Diagnostics.Process.Start( "http://help.example/");
			}
			catch
			{
				MessageBox.Show( "インターネットに接続していない環境、または不正な環境のために表示することができません", "接続不可", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void tsbtnPrint_Click( object sender, EventArgs e)
		{
			this.OnFilePrint();
		}

		private void tsbtnPreview_Click( object sender, EventArgs e)
		{
			this.OnFilePreview();
		}

		private void printDoc_PrintPage( object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// All positions below come from MarginBounds, so the layout scales with the paper and
			// margins.
			e.Graphics.PageUnit = GraphicsUnit.Display;

			float w = e.MarginBounds.Width-1;
			float l = e.MarginBounds.Left;
			float h = e.MarginBounds.Height-1;
			float t = e.MarginBounds.Top;

			// The page is 48 rows high: row 0 title, row 1 column headers, rows 2 to 46 the 45
			// students, row 47 the print date. The right-hand table uses rows 1 to 23.
			float d = h / 48;								// 1行分の高さ

			var fBody = new Font( "游ゴシック", h/90, FontStyle.Regular);
			var fText = new Font( _Doc.GetFontName(), h/90, FontStyle.Regular);			// 文字列用フォント
			// なぜかフォント「MS P明朝」がWin10で扱えないらしいので新たに指定することに
			var fTitle = new Font( "游明朝", h/60, FontStyle.Bold);					// ---本人分----
			var fLabel = new Font( "游ゴシック", h/90, FontStyle.Bold);					// ラベル用フォント
			var fDate = new Font( "游明朝", h/120, FontStyle.Regular);					// 日付用フォント
			var pen = new Pen(Color.Black);
			// 15 column units: units 0 to 5 form the student table (ID 1, name 2, three choices 1
			// each), unit 6 is a gap, and units 7 to 14 form the track table (ID, name, three
			// counts, three running totals).
			float cellW = w/15;

			// 文字列の指定
			string mojiretsu = "志望系統一覧（" + (_Doc.Nen+1).ToString() + "年" + (_Doc.Kumi+1).ToString() + "組）";
			float x = l + 10;
			// Every label is centred in its row by adding half the spare height; e.g. d 14 and
			// text 10 high put it at t+2.
			float y = t + (d-e.Graphics.MeasureString(mojiretsu, fTitle).Height)/2;
			e.Graphics.DrawString( mojiretsu, fTitle, Brushes.Black, x, y);
			mojiretsu = "ID";
			x = l + (cellW-e.Graphics.MeasureString(mojiretsu, fLabel).Width)/2;
			y = t + d + (d-e.Graphics.MeasureString(mojiretsu, fLabel).Height)/2;
			e.Graphics.DrawString( mojiretsu, fLabel, Brushes.Black, x, y);
			mojiretsu = "名前";
			x = l + cellW + (cellW*2 - e.Graphics.MeasureString(mojiretsu, fLabel).Width)/2;
			e.Graphics.DrawString( mojiretsu, fLabel, Brushes.Black, x, y);
			
			for ( int i=0; i<3; i++ )
			{
				mojiretsu = "第"+Convert.ToString(i+1)+"志望";
				x = l + cellW*(i+3) + (cellW - e.Graphics.MeasureString(mojiretsu, fLabel).Width)/2;
				e.Graphics.DrawString( mojiretsu, fLabel, Brushes.Black, x, y);		// 生徒希望系統ラベル
			}
			for ( int n=0; n<45; n++ )
			{
				// y is set from the ID and then reused for the name and the choices, so the whole
				// row shares one baseline.
				mojiretsu = this.flxKeitoStudent[ n+1, 0].ToString().PadLeft(3);
				x = l + (cellW - e.Graphics.MeasureString(mojiretsu, fBody).Width)/2;
				y = t + d*(n+2) + (d-e.Graphics.MeasureString(mojiretsu, fBody).Height)/2;
				e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);		// 生徒ID

				if ( this.flxKeitoStudent[ n+1, 1] != null )
				{
					mojiretsu = this.flxKeitoStudent[ n+1, 1].ToString();
					x = l + cellW + 5;
					e.Graphics.DrawString( mojiretsu, fText, Brushes.Black, x, y);	// 生徒名前
					for ( int i=0; i<3; i++ )
					{
						mojiretsu = "未定";
						// Each choice is looked up in track rows 1 to 21 (IDs 0 to 20) by
						// comparing text, so a stored number and a pasted string both match; an ID
						// with no match prints as "未定".
						for ( int j=0; j<21; j++ )
						{
							if ( this.flxKeitoStudent[ n+1, i+2].ToString() == this.flxKeitoName[ j+1, 0].ToString() )
							{
								mojiretsu = this.flxKeitoName[ j+1, 1].ToString();
								break;
							}
						}
						x = l + cellW*(i+3) + 5;
						e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 生徒希望系統
					}
				}
			}

			mojiretsu = "ID";
			x = l	+ cellW*7 + (cellW-e.Graphics.MeasureString(mojiretsu, fLabel).Width)/2;
			y = t + d + (d-e.Graphics.MeasureString(mojiretsu, fLabel).Height)/2;
			e.Graphics.DrawString( mojiretsu, fLabel, Brushes.Black, x, y);
			mojiretsu = "系統";
			x = l + cellW*8 + (cellW-e.Graphics.MeasureString(mojiretsu, fLabel).Width)/2;
			e.Graphics.DrawString( mojiretsu, fLabel, Brushes.Black, x, y);
			
			for ( int i=0; i<3; i++ )
			{
				mojiretsu = "第"+Convert.ToString(i+1)+"志望";
				x = l + cellW*(i+9) + (cellW - e.Graphics.MeasureString(mojiretsu, fLabel).Width)/2;
				e.Graphics.DrawString( mojiretsu, fLabel, Brushes.Black, x, y);		// 系統希望系統ラベル
			}
			for ( int i=0; i<3; i++ )
			{
				mojiretsu = "集計"+Convert.ToString(i+1);
				x = l + cellW*(i+12) + (cellW - e.Graphics.MeasureString(mojiretsu, fLabel).Width)/2;
				e.Graphics.DrawString( mojiretsu, fLabel, Brushes.Black, x, y);		// 系統集計ラベル
			}

			// Rows 0 to 19 hold the counts for track IDs 1 to 20, and row 20 holds the total first
			// and then the ID 0 count.
			int[,] kensu = new int[21, 3];
			for ( int n=0; n<21; n++ )
			{
				if ( n < 20 )
				{
					mojiretsu = Convert.ToString(n+1);
					x = l + cellW*7 + (cellW-e.Graphics.MeasureString(mojiretsu, fBody).Width)/2;
					y = t + d*(n+2) + (d-e.Graphics.MeasureString(mojiretsu, fBody).Height)/2;
					e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統ID

					// Tracks with no name only print their ID, and their counts are set to 0 so
					// the total is not affected.
					if ( this.flxKeitoName[ n+2, 1] != null )
					{
						mojiretsu = this.flxKeitoName[ n+2, 1].ToString();
						if ( mojiretsu != "" )
						{
							x = l + cellW*8 + 5;
							y = t + d*(n+2) + (d-e.Graphics.MeasureString(mojiretsu, fBody).Height)/2;
							e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統名称
							// Counts the students whose first, second or third choice equals this
							// track's ID; null cells from empty rows never match.
							for ( int i=0; i<3; i++ )
							{
								kensu[n, i] = 0;
								for ( int m=0; m<45; m++)
								{
									if ( this.flxKeitoStudent[ m+1, i+2] != null &&
										 this.flxKeitoStudent[ m+1, i+2].ToString() == this.flxKeitoName[ n+2, 0].ToString() )
									{
										kensu[n, i]++;
									}
								}
								mojiretsu = kensu[n, i].ToString().PadLeft(3);
								x = l + cellW*(i+9) + (cellW - e.Graphics.MeasureString(mojiretsu, fBody).Width)/2;
								e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統希望系統
							}
							// Running totals: e.g. counts 4, 2, 1 print as 4, 6, 7, i.e. students
							// who chose the track among their first one, two or three choices.
							for ( int i=0; i<3; i++ )
							{
								int enkei = 0;
								for ( int j=0; j<i+1; j++ )
								{
									enkei += kensu[n, j];
								}
								mojiretsu = enkei.ToString().PadLeft(3);
								x = l + cellW*(i+12) + (cellW - e.Graphics.MeasureString(mojiretsu, fBody).Width)/2;
								e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統集計
							}
						}
						else
						{
							for ( int i=0; i<3; i++ )
							{
								kensu[n, i] = 0;
							}
						}
					}
					else
					{
						for ( int i=0; i<3; i++ )
						{
							kensu[n, i] = 0;
						}
					}
				}
				else
				{
					// Row 22 sums the counts of IDs 1 to 20 for each choice, so students who
					// picked ID 0 are left out of it.
					mojiretsu = "合計";
					x = l + cellW*8 + 5;
					y = t + d*22 + (d-e.Graphics.MeasureString(mojiretsu, fBody).Height)/2;
					e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統名称

					for ( int i=0; i<3; i++ )
					{
						kensu[n, i] = 0;
						for ( int j=0; j<20; j++)
						{
							kensu[n, i] += kensu[j, i];
						}
						mojiretsu = kensu[n, i].ToString().PadLeft(3);
						x = l + cellW*(i+9) + (cellW - e.Graphics.MeasureString(mojiretsu, fBody).Width)/2;
						e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統希望系統
					}
					for ( int i=0; i<3; i++ )
					{
						int enkei = 0;
						for ( int j=0; j<i+1; j++ )
						{
							enkei += kensu[n, j];
						}
						mojiretsu = enkei.ToString().PadLeft(3);
						x = l + cellW*(i+12) + (cellW - e.Graphics.MeasureString(mojiretsu, fBody).Width)/2;
						e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統集計
					}
					mojiretsu = "0";
					x = l + cellW*7 + (cellW-e.Graphics.MeasureString(mojiretsu, fBody).Width)/2;
					y = t + d*23 + (d-e.Graphics.MeasureString(mojiretsu, fBody).Height)/2;
					e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統ID
					mojiretsu = "未定";
					x = l + cellW*8 + 5;
					y = t + d*23 + (d-e.Graphics.MeasureString(mojiretsu, fBody).Height)/2;
					e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統名称

					// Row 23 counts ID 0. This overwrites kensu[20], which is safe because the
					// total above has already been drawn.
					for ( int i=0; i<3; i++ )
					{
						kensu[n, i] = 0;
						for ( int m=0; m<45; m++)
						{
							if ( this.flxKeitoStudent[ m+1, i+2] != null &&
								 this.flxKeitoStudent[ m+1, i+2].ToString() == "0" )
							{
								kensu[n, i]++;
							}
						}
						mojiretsu = kensu[n, i].ToString().PadLeft(3);
						x = l + cellW*(i+9) + (cellW - e.Graphics.MeasureString(mojiretsu, fBody).Width)/2;
						e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統希望系統
					}
					for ( int i=0; i<3; i++ )
					{
						int enkei = 0;
						for ( int j=0; j<i+1; j++ )
						{
							enkei += kensu[n, j];
						}
						mojiretsu = enkei.ToString().PadLeft(3);
						x = l + cellW*(i+12) + (cellW - e.Graphics.MeasureString(mojiretsu, fBody).Width)/2;
						e.Graphics.DrawString( mojiretsu, fBody, Brushes.Black, x, y);	// 系統集計
					}
				}
			}

			// 印刷日時
			mojiretsu = String.Format("{0:f}", DateTime.Now);
			// The date is right-aligned to the right edge of the student table, in row 47.
			x = l + cellW*6 - e.Graphics.MeasureString(mojiretsu, fDate).Width;
			y = t + d*47 + (d-e.Graphics.MeasureString(mojiretsu, fDate).Height)/2;
			e.Graphics.DrawString( mojiretsu, fDate, Brushes.Black, x, y);

			// 印刷の線を描く
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;		// 線の種類
			pen.Width = 2.0F;
			l -= 3.0F;
			t -= 3.0F;
			// The student table frame spans rows 1 to 46, and the track table frame spans rows 1
			// to 23 across units 7 to 14.
			e.Graphics.DrawRectangle( pen, l, t+d, cellW*6, d*46);							// 全枠
			e.Graphics.DrawRectangle( pen, l+cellW*7, t+d, cellW*8, d*23);				// 系統全枠
			e.Graphics.DrawLine( pen, l, t+d*2, l+cellW*6, t+d*2);							// 明細と希望系統
			for ( int i=0; i<2; i++ )
			{
				// i 0 draws the line at unit 9 and the line under the header in row 2; i 1 draws
				// the line at unit 12 and the line above the total in row 22.
				e.Graphics.DrawLine( pen, l+cellW*(i*3 + 9), t+d, l+cellW*(i*3 + 9), t+d*24);	// 系統希望数・系統集計と申請家庭数
				e.Graphics.DrawLine( pen, l+cellW*7, t+d*(i*20 + 2), l+cellW*15, t+d*(i*20 + 2));	// 系統明細と系統一覧
			}
			pen.Width = 1.0F;
			for ( int i=0; i<8; i++ )
			{
				// Lines at rows 7, 12 and so on up to 42 separate each group of five students.
				e.Graphics.DrawLine( pen, l, t+d*(i*5 + 7), l+cellW*6, t+d*(i*5 + 7));		// 5行ごとの横線
			}
			e.Graphics.DrawLine( pen, l+cellW, t+d, l+cellW, t+d*47);						// ID列左側の太枠線
			for ( int i=0; i<3; i++ )
			{
				// Column lines after the name, at units 3, 4 and 5, and group lines in the track
				// table at rows 7, 12 and 17.
				e.Graphics.DrawLine( pen, l+cellW*(i+3), t+d, l+cellW*(i+3), t+d*47);		// 希望系統列左側の太枠線
				e.Graphics.DrawLine( pen, l+cellW*7, t+d*(i*5 + 7), l+cellW*15, t+d*(i*5 + 7));	// 系統5行ごとの横線
			}
			for ( int j=0; j<2; j++ )
			{
				for ( int i=0; i<2; i++ )
				{
					// Column lines at units 10, 11, 13 and 14 split the counts and the running
					// totals.
					e.Graphics.DrawLine( pen, l+cellW*(j*3 + i + 10), t+d, l+cellW*(j*3 + i + 10), t+d*24);	// 系統希望数・系統集計の左側の太枠線
				}
			}
			e.Graphics.DrawLine( pen, l+cellW*8, t+d, l+cellW*8, t+d*24);					// 系統ID列左側の太枠線
			e.Graphics.DrawLine( pen, l+cellW*7, t+d*23, l+cellW*15, t+d*23);				// 系統名称下部の太枠線
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;							// 点線の種類
			// Dotted lines fill the remaining row borders: rows 3 to 6, 8 to 11 and so on up to 43
			// to 46 in the student table, and rows 3 to 21, skipping every fifth, in the track
			// table.
			for ( int i=0; i<9; i++ )
			{
				for ( int j=0; j<4; j++ )
				{
					e.Graphics.DrawLine( pen, l, t+d*(i*5 + j + 3), l+cellW*6, t+d*(i*5 + j + 3));	// 横線
				}
			}
			for ( int j=0; j<4; j++ )
			{
				for ( int i=0; i<4; i++ )
				{
					e.Graphics.DrawLine( pen, l+cellW*7, t+d*(j*5 + i + 3), l+cellW*15, t+d*(j*5 + i + 3));	// 系統横線
				}
			}

			pen.Dispose();
			fBody.Dispose();
			fText.Dispose();
			fTitle.Dispose();
			fLabel.Dispose();
			fDate.Dispose();

			e.HasMorePages = false;											// 1ページしか印刷しない
		}
	}
}

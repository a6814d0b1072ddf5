// Stand-in for the commercial ComponentOne FlexGrid control (C1.Win.C1FlexGrid), which no package
// registry serves. It holds only the members that the MinoVel forms call, written from those
// callers, and does the work with WinForms' own DataGridView in virtual mode: the cells live in this
// class, row 0 is shown as the column headers and the fixed column 0 as the row headers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public enum DrawModeEnum { Normal, OwnerDraw }
	public enum AllowDraggingEnum { None, Columns, Rows, Both }
	public enum HighLightEnum { Always, WithFocus, Never }
	public enum KeyActionEnum { None, MoveDown, MoveAcross }
	[Flags]
	public enum DrawCellFlags { Background = 1, Border = 2, Content = 4, All = 7 }

	public delegate void RowColEventHandler(object sender, RowColEventArgs e);
	public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
	public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

	public class RowColEventArgs : EventArgs
	{
		public RowColEventArgs(int row, int col)
		{
			Row = row;
			Col = col;
		}
		public int Row { get; private set; }
		public int Col { get; private set; }
		public bool Cancel { get; set; }
	}

	public class ValidateEditEventArgs : RowColEventArgs
	{
		public ValidateEditEventArgs(int row, int col) : base(row, col) { }
	}

	/// <summary>
	/// One cell being painted. DrawCell paints the grid's own cell at once; a cell whose handler
	/// does not call it is painted by the grid afterwards.
	/// </summary>
	public class OwnerDrawCellEventArgs : EventArgs
	{
		readonly DataGridViewCellPaintingEventArgs _Args;
		internal bool Drawn;

		internal OwnerDrawCellEventArgs(DataGridViewCellPaintingEventArgs args)
		{
			_Args = args;
		}
		public int Row { get { return _Args.RowIndex + 1; } }
		public int Col { get { return _Args.ColumnIndex + 1; } }
		public Graphics Graphics { get { return _Args.Graphics; } }
		public Rectangle Bounds { get { return _Args.CellBounds; } }

		public void DrawCell(DrawCellFlags flags)
		{
			Drawn = true;
			if ((flags & DrawCellFlags.Background) != 0)
				_Args.Paint(_Args.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground);
			if ((flags & DrawCellFlags.Content) != 0)
			{
				// Mono's DataGridView drops a cell's whole text where the row is lower than the font's
				// line, so the text is drawn here and cut at the cell's edges instead.
				bool selected = Row > 0 && Col > 0 && (_Args.State & DataGridViewElementStates.Selected) != 0;
				Rectangle r = _Args.CellBounds;
				using (var brush = new SolidBrush(selected ? _Args.CellStyle.SelectionForeColor : _Args.CellStyle.ForeColor))
				using (var format = new StringFormat(StringFormatFlags.NoWrap))
				{
					format.LineAlignment = StringAlignment.Center;
					_Args.Graphics.DrawString(Convert.ToString(_Args.FormattedValue), _Args.CellStyle.Font, brush, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), format);
				}
			}
			if ((flags & DrawCellFlags.Border) != 0)
				_Args.Paint(_Args.ClipBounds, DataGridViewPaintParts.Border);
		}
	}

	public class CellStyle
	{
		public Color BackColor { get; set; }
		public Font Font { get; set; }
	}

	public class CellStyleCollection
	{
		readonly Dictionary<string, CellStyle> _Styles = new Dictionary<string, CellStyle>();

		public CellStyle Add(string name)
		{
			return _Styles[name] = new CellStyle();
		}
		/// <summary>The named style, or null where none was added under that name.</summary>
		public CellStyle this[string name]
		{
			get
			{
				CellStyle style;
				_Styles.TryGetValue(name, out style);
				return style;
			}
		}
	}

	public class CellRange
	{
		readonly C1FlexGrid _Grid;
		readonly int _Row, _Col, _Row2, _Col2;

		internal CellRange(C1FlexGrid grid, int row, int col, int row2, int col2)
		{
			_Grid = grid;
			_Row = row;
			_Col = col;
			_Row2 = row2;
			_Col2 = col2;
		}
		public CellStyle Style
		{
			get { return _Grid._CellStyles[_Row, _Col]; }
			set
			{
				for (int r = _Row; r <= _Row2; r++)
					for (int c = _Col; c <= _Col2; c++)
						_Grid._CellStyles[r, c] = value;
				_Grid.Invalidate();
			}
		}
	}

	public class Column
	{
		readonly C1FlexGrid _Grid;
		readonly int _Index;

		internal Column(C1FlexGrid grid, int index)
		{
			_Grid = grid;
			_Index = index;
			Style = new CellStyle();
		}
		public CellStyle Style { get; private set; }
		public bool Visible
		{
			get { return _Index == 0 ? _Grid.RowHeadersVisible : _Grid.Columns[_Index - 1].Visible; }
			set
			{
				if (_Index == 0) _Grid.RowHeadersVisible = value;
				else _Grid.Columns[_Index - 1].Visible = value;
			}
		}
	}

	public class ColumnCollection
	{
		internal readonly List<Column> _Columns = new List<Column>();

		public int Count { get { return _Columns.Count; } }
		public Column this[int index] { get { return _Columns[index]; } }
	}

	public class RowCollection
	{
		readonly C1FlexGrid _Grid;

		internal RowCollection(C1FlexGrid grid)
		{
			_Grid = grid;
		}
		/// <summary>All rows, the caption row 0 included.</summary>
		public int Count
		{
			get { return _Grid._Cells.GetLength(0); }
			set { _Grid.ResizeCells(value); }
		}
		public int DefaultSize
		{
			get { return _Grid.RowTemplate.Height; }
			set
			{
				_Grid.RowTemplate.Height = value;
				_Grid.ColumnHeadersHeight = value;
				foreach (DataGridViewRow row in ((DataGridView)_Grid).Rows)
					row.Height = value;
			}
		}
	}

	public class C1FlexGrid : DataGridView
	{
		internal object[,] _Cells = new object[1, 1];
		internal CellStyle[,] _CellStyles = new CellStyle[1, 1];
		bool[] _Numeric = new bool[1];
		string _ColumnInfo;
		int _Row = 1, _Col = 1, _SelRow2 = 1, _SelCol2 = 1;
		bool _Selecting, _Validating, _Discard;

		public event RowColEventHandler BeforeEdit;
		public event RowColEventHandler CellChanged;
		public event ValidateEditEventHandler ValidateEdit;
		public event OwnerDrawCellEventHandler OwnerDrawCell;

		public C1FlexGrid()
		{
			VirtualMode = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			SelectionMode = DataGridViewSelectionMode.CellSelect;
			Styles = new CellStyleCollection();
			Rows = new RowCollection(this);
			Cols = new ColumnCollection();
			Cols._Columns.Add(new Column(this, 0));

			// The view gets text, so that its editor hands every typed text to ValidateEdit unparsed.
			CellValueNeeded += (s, e) => e.Value = Convert.ToString(_Cells[e.RowIndex + 1, e.ColumnIndex + 1]);
			CellValuePushed += OnValuePushed;
			CellBeginEdit += OnBeginEdit;
			CellValidating += OnValidating;
			CellPainting += OnPainting;
			CurrentCellChanged += OnCurrentCellChanged;
			SelectionChanged += OnSelectionChanged;
			EditingControlShowing += OnEditorShowing;
		}

		public CellStyleCollection Styles { get; private set; }
		public new RowCollection Rows { get; private set; }
		public ColumnCollection Cols { get; private set; }
		public DrawModeEnum DrawMode { get; set; }
		public AllowDraggingEnum AllowDragging { get; set; }
		public HighLightEnum HighLight { get; set; }
		public KeyActionEnum KeyActionTab { get; set; }
		public KeyActionEnum KeyActionEnter { get; set; }
		public bool AutoClipboard { get; set; }
		public string StyleInfo { get; set; }

		public bool AllowEditing
		{
			get { return !ReadOnly; }
			set { ReadOnly = !value; }
		}

		public override Color BackColor
		{
			get { return base.BackColor; }
			set
			{
				base.BackColor = value;
				BackgroundColor = value;
				DefaultCellStyle.BackColor = value;
			}
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			DefaultCellStyle.Font = Font;
			ColumnHeadersDefaultCellStyle.Font = Font;
			RowHeadersDefaultCellStyle.Font = Font;
		}

		/// <summary>
		/// The columns, one line each: caption, width in pixels and flags, separated by commas. The
		/// first line is the fixed column 0; flag N marks whole numbers, R a column that can't be
		/// edited.
		/// </summary>
		public string ColumnInfo
		{
			get { return _ColumnInfo; }
			set
			{
				_ColumnInfo = value;
				string[] lines = value.Replace("\r", "").Trim('\n').Split('\n');
				Columns.Clear();
				Cols._Columns.Clear();
				_Numeric = new bool[lines.Length];
				for (int i = 0; i < lines.Length; i++)
				{
					string[] parts = lines[i].Split(',');
					int width = int.Parse(parts[1]);
					_Numeric[i] = parts[2].Contains("N");
					Cols._Columns.Add(new Column(this, i));
					if (i == 0)
					{
						RowHeadersWidth = width;
						continue;
					}
					var column = new DataGridViewTextBoxColumn();
					column.Width = width;
					column.ReadOnly = parts[2].Contains("R");
					column.SortMode = DataGridViewColumnSortMode.NotSortable;
					Columns.Add(column);
				}
				ResizeCells(Rows.Count);
				for (int i = 0; i < lines.Length; i++)
					this[0, i] = lines[i].Split(',')[0];
			}
		}

		internal void ResizeCells(int rows)
		{
			int cols = Cols.Count;
			var cells = new object[rows, cols];
			var styles = new CellStyle[rows, cols];
			for (int r = 0; r < Math.Min(rows, _Cells.GetLength(0)); r++)
				for (int c = 0; c < Math.Min(cols, _Cells.GetLength(1)); c++)
				{
					cells[r, c] = _Cells[r, c];
					styles[r, c] = _CellStyles[r, c];
				}
			_Cells = cells;
			_CellStyles = styles;
			if (cols > 1)
				RowCount = rows - 1;
		}

		/// <summary>
		/// Setting a cell stores the value and raises CellChanged, unless the cell held that value
		/// already.
		/// </summary>
		public new object this[int row, int col]
		{
			get { return _Cells[row, col]; }
			set
			{
				if (Equals(_Cells[row, col], value))
					return;
				_Cells[row, col] = value;
				if (row == 0 && col == 0)
					TopLeftHeaderCell.Value = Convert.ToString(value);
				else if (row == 0)
					Columns[col - 1].HeaderText = Convert.ToString(value);
				else if (col == 0)
					((DataGridView)this).Rows[row - 1].HeaderCell.Value = Convert.ToString(value);
				else
					InvalidateCell(col - 1, row - 1);
				if (CellChanged != null)
					CellChanged(this, new RowColEventArgs(row, col));
			}
		}

		/// <summary>
		/// Text as typed or pasted into a cell: empty gives null, a whole-number column takes only
		/// what converts to a number.
		/// </summary>
		bool TryParse(int col, object text, out object value)
		{
			string s = Convert.ToString(text);
			int number;
			value = null;
			if (s == "")
				return true;
			if (!_Numeric[col])
			{
				value = s;
				return true;
			}
			if (!int.TryParse(s, out number))
				return false;
			value = number;
			return true;
		}

		void OnValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			object value;
			if (_Discard)
				_Discard = false;
			else if (TryParse(e.ColumnIndex + 1, e.Value, out value))
				this[e.RowIndex + 1, e.ColumnIndex + 1] = value;
		}

		void OnBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			_Discard = false;
			var args = new RowColEventArgs(e.RowIndex + 1, e.ColumnIndex + 1);
			if (BeforeEdit != null)
				BeforeEdit(this, args);
			e.Cancel = args.Cancel;
		}

		void OnValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (!IsCurrentCellInEditMode || ValidateEdit == null || _Validating)
				return;
			var args = new ValidateEditEventArgs(e.RowIndex + 1, e.ColumnIndex + 1);
			_Validating = true;
			try
			{
				ValidateEdit(this, args);
			}
			finally
			{
				_Validating = false;
			}
			e.Cancel = args.Cancel;
		}

		/// <summary>The open editor control, or null.</summary>
		public Control Editor { get { return EditingControl; } }

		/// <summary>Ends the edit; with true the typed text is dropped and the cell keeps its value.</summary>
		public void FinishEditing(bool cancel)
		{
			_Discard = cancel;
			if (!_Validating)
				EndEdit();
		}

		void OnPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				foreach (CellStyle style in new[] { Cols[e.ColumnIndex + 1].Style, _CellStyles[e.RowIndex + 1, e.ColumnIndex + 1] })
				{
					if (style != null && !style.BackColor.IsEmpty)
						e.CellStyle.BackColor = style.BackColor;
					if (style != null && style.Font != null)
						e.CellStyle.Font = style.Font;
				}
				if (HighLight == HighLightEnum.Never)
				{
					e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
					e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
				}
			}
			var args = new OwnerDrawCellEventArgs(e);
			if (DrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
				OwnerDrawCell(this, args);
			if (!args.Drawn)
				args.DrawCell(DrawCellFlags.All);
			e.Handled = true;
		}

		public int Row
		{
			get { return _Row; }
			set { Select(value, _Col); }
		}

		public int Col
		{
			get { return _Col; }
			set { Select(_Row, value); }
		}

		public void Select(int row, int col)
		{
			Select(row, col, row, col, true);
		}

		/// <summary>Moves the cursor to (row, col) and selects the block up to (row2, col2).</summary>
		public void Select(int row, int col, int row2, int col2, bool show)
		{
			_Selecting = true;
			try
			{
				if (row > 0 && col > 0 && Columns[col - 1].Visible)
					CurrentCell = ((DataGridView)this)[col - 1, row - 1];
			}
			finally
			{
				_Selecting = false;
			}
			_Row = row;
			_Col = col;
			_SelRow2 = row2;
			_SelCol2 = col2;
		}

		void OnCurrentCellChanged(object sender, EventArgs e)
		{
			if (_Selecting || CurrentCell == null)
				return;
			_Row = _SelRow2 = CurrentCell.RowIndex + 1;
			_Col = _SelCol2 = CurrentCell.ColumnIndex + 1;
		}

		void OnSelectionChanged(object sender, EventArgs e)
		{
			if (_Selecting || SelectedCells.Count == 0)
				return;
			int row = int.MaxValue, col = int.MaxValue, row2 = 0, col2 = 0;
			foreach (DataGridViewCell cell in SelectedCells)
			{
				row = Math.Min(row, cell.RowIndex + 1);
				col = Math.Min(col, cell.ColumnIndex + 1);
				row2 = Math.Max(row2, cell.RowIndex + 1);
				col2 = Math.Max(col2, cell.ColumnIndex + 1);
			}
			_Row = row;
			_Col = col;
			_SelRow2 = row2;
			_SelCol2 = col2;
		}

		/// <summary>
		/// The selected block as text, cells separated by tabs and rows by CR LF. Set, the text is
		/// written from the block's top-left cell and never past the block; cells that can't be
		/// edited, and text that a whole-number column can't take, are passed over.
		/// </summary>
		public string Clip
		{
			get
			{
				var text = new StringBuilder();
				for (int r = _Row; r <= _SelRow2; r++)
				{
					if (r > _Row)
						text.Append("\r\n");
					for (int c = _Col; c <= _SelCol2; c++)
					{
						if (c > _Col)
							text.Append('\t');
						text.Append(Convert.ToString(_Cells[r, c]));
					}
				}
				return text.ToString();
			}
			set
			{
				string[] lines = value.Replace("\r\n", "\n").Split('\n');
				for (int i = 0; i < lines.Length && _Row + i <= _SelRow2; i++)
				{
					string[] texts = lines[i].Split('\t');
					for (int j = 0; j < texts.Length && _Col + j <= _SelCol2; j++)
					{
						int row = _Row + i, col = _Col + j;
						object cell;
						if (row > 0 && col > 0 && !Columns[col - 1].ReadOnly && TryParse(col, texts[j], out cell))
							this[row, col] = cell;
					}
				}
			}
		}

		public CellRange GetCellRange(int row, int col)
		{
			return GetCellRange(row, col, row, col);
		}

		public CellRange GetCellRange(int row, int col, int row2, int col2)
		{
			return new CellRange(this, row, col, row2, col2);
		}

		/// <summary>
		/// Enter, in the grid or in its editor, ends the edit and comes to KeyPress as '\r'; unless a
		/// handler takes it, the cursor moves down, or across with KeyActionEnter MoveAcross.
		/// </summary>
		bool OnEnterKey()
		{
			if (IsCurrentCellInEditMode && !EndEdit())
				return true;
			var args = new KeyPressEventArgs('\r');
			base.OnKeyPress(args);
			if (args.Handled)
				return true;
			if (KeyActionEnter == KeyActionEnum.MoveAcross && _Col + 1 < Cols.Count)
				Col = _Col + 1;
			else if (KeyActionEnter != KeyActionEnum.MoveAcross && _Row + 1 < Rows.Count)
				Row = _Row + 1;
			return true;
		}

		void OnEditorShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Mono hands Enter in the editor to the editor alone, not to the grid's dialog keys.
			e.Control.KeyDown -= OnEditorKeyDown;
			e.Control.KeyDown += OnEditorKeyDown;
		}

		void OnEditorKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Enter)
				e.Handled = OnEnterKey();
		}

		protected override bool ProcessKeyEventArgs(ref Message m)
		{
			// Mono's grid opens the editor on any key message, a key going up or Ctrl alone
			// included, so those are dropped and the keys pressed with Ctrl go to the grid's keys.
			const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101;
			Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
			if (IsCurrentCellInEditMode)
				return base.ProcessKeyEventArgs(ref m);
			if (m.Msg == WM_KEYUP || key == Keys.ControlKey || key == Keys.ShiftKey || key == Keys.Menu)
				return true;
			if ((ModifierKeys & Keys.Control) != 0)
				return m.Msg != WM_KEYDOWN || ProcessDataGridViewKey(new KeyEventArgs(key | ModifierKeys));
			return base.ProcessKeyEventArgs(ref m);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Enter's '\r' came to KeyPress through OnEnterKey already; a control character must not
			// come a second time, or the forms' handlers move the cursor twice.
			if (!char.IsControl(e.KeyChar))
				base.OnKeyPress(e);
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Enter)
				return OnEnterKey();
			return base.ProcessDialogKey(keyData);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Mono runs no ContextMenuStrip item for its ShortcutKeys; WinForms runs it for the
			// focused control that shows the menu.
			if (Focused && ContextMenuStrip != null)
				foreach (ToolStripItem item in ContextMenuStrip.Items)
				{
					var menuItem = item as ToolStripMenuItem;
					if (menuItem != null && menuItem.Enabled && menuItem.ShortcutKeys == keyData)
					{
						menuItem.PerformClick();
						return true;
					}
				}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Mono's grid moves the cursor, drops the selection and opens the editor on a press of
			// any button; a right-click only opens the context menu.
			if (e.Button != MouseButtons.Right)
				base.OnMouseDown(e);
		}

		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			if (e.KeyData == Keys.Enter)
				return OnEnterKey();
			if (e.KeyData == Keys.Escape && base.ProcessDataGridViewKey(e))
			{
				// Mono's grid takes the focus back from its editor after EndEdit, not after CancelEdit.
				Focus();
				return true;
			}
			if (AutoClipboard && e.KeyData == (Keys.Control | Keys.C))
			{
				Clipboard.SetDataObject(Clip);
				return true;
			}
			if (AutoClipboard && e.KeyData == (Keys.Control | Keys.V))
			{
				IDataObject data = Clipboard.GetDataObject();
				if (data != null && data.GetDataPresent(DataFormats.Text))
				{
					Select(_Row, _Col, Rows.Count - 1, Cols.Count - 1, false);
					Clip = data.GetData(DataFormats.UnicodeText).ToString().TrimEnd('\n').TrimEnd('\r');
					Select(_Row, _Col);
				}
				return true;
			}
			return base.ProcessDataGridViewKey(e);
		}
	}
}

namespace MinoVel
{
	partial class frmShinro
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing)
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShinro));
			this.tsbMenu = new System.Windows.Forms.ToolStrip();
			this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
			this.tsbtnPreview = new System.Windows.Forms.ToolStripButton();
			this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
			this.grpShinroKibo = new System.Windows.Forms.GroupBox();
			this.lblShinroKibo = new System.Windows.Forms.Label();
			this.flxKeitoStudent = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cntMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cntMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.cntMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.flxKeitoName = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblHome = new System.Windows.Forms.Label();
			this.ssbShinro = new System.Windows.Forms.StatusStrip();
			this.ssbKumi = new System.Windows.Forms.ToolStripStatusLabel();
			this.printDoc = new System.Drawing.Printing.PrintDocument();
			this.dlgPrint = new System.Windows.Forms.PrintDialog();
			this.dlgPreview = new System.Windows.Forms.PrintPreviewDialog();
			this.tsbMenu.SuspendLayout();
			this.grpShinroKibo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxKeitoStudent)).BeginInit();
			this.cntMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxKeitoName)).BeginInit();
			this.ssbShinro.SuspendLayout();
			this.SuspendLayout();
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
			this.tsbMenu.Size = new System.Drawing.Size(864, 40);
			this.tsbMenu.TabIndex = 1;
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
			this.tsbtnPrint.ToolTipText = "出欠一覧を印刷します印刷";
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
			this.tsbtnPreview.ToolTipText = "出欠一覧をプレビューします";
			this.tsbtnPreview.Click += new System.EventHandler(this.tsbtnPreview_Click);
			// 
			// tsbtnHelp
			// 
			this.tsbtnHelp.AutoSize = false;
			this.tsbtnHelp.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tsbtnHelp.Image = global::MinoVel.Properties.Resources.help;
			this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnHelp.Name = "tsbtnHelp";
			this.tsbtnHelp.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
			this.tsbtnHelp.Size = new System.Drawing.Size(110, 37);
			this.tsbtnHelp.Text = "ヘルプ";
			this.tsbtnHelp.ToolTipText = "オンラインヘルプを表示します";
			this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
			// 
			// grpShinroKibo
			// 
			this.grpShinroKibo.Controls.Add(this.lblShinroKibo);
			this.grpShinroKibo.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpShinroKibo.Location = new System.Drawing.Point(12, 44);
			this.grpShinroKibo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grpShinroKibo.Name = "grpShinroKibo";
			this.grpShinroKibo.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grpShinroKibo.Size = new System.Drawing.Size(176, 118);
			this.grpShinroKibo.TabIndex = 2;
			this.grpShinroKibo.TabStop = false;
			this.grpShinroKibo.Text = "志望系統とは";
			// 
			// lblShinroKibo
			// 
			this.lblShinroKibo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblShinroKibo.Location = new System.Drawing.Point(9, 24);
			this.lblShinroKibo.Name = "lblShinroKibo";
			this.lblShinroKibo.Size = new System.Drawing.Size(161, 90);
			this.lblShinroKibo.TabIndex = 0;
			this.lblShinroKibo.Text = "\u3000生徒の志望系統ごとに順位付けをし、成績個表に表示します。";
			// 
			// flxKeitoStudent
			// 
			this.flxKeitoStudent.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.flxKeitoStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.flxKeitoStudent.AutoClipboard = true;
			this.flxKeitoStudent.ColumnInfo = resources.GetString("flxKeitoStudent.ColumnInfo");
			this.flxKeitoStudent.ContextMenuStrip = this.cntMenu;
			this.flxKeitoStudent.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.flxKeitoStudent.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.flxKeitoStudent.Location = new System.Drawing.Point(314, 44);
			this.flxKeitoStudent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.flxKeitoStudent.Name = "flxKeitoStudent";
			this.flxKeitoStudent.Rows.Count = 46;
			this.flxKeitoStudent.Rows.DefaultSize = 22;
			this.flxKeitoStudent.Size = new System.Drawing.Size(538, 637);
			this.flxKeitoStudent.StyleInfo = resources.GetString("flxKeitoStudent.StyleInfo");
			this.flxKeitoStudent.TabIndex = 0;
			this.flxKeitoStudent.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxKeitoStudent_BeforeEdit);
			this.flxKeitoStudent.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.flxKeitoStudent_ValidateEdit);
			this.flxKeitoStudent.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxKeitoStudent_CellChanged);
			this.flxKeitoStudent.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flx_OwnerDrawCell);
			this.flxKeitoStudent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flxKeitoStudent_KeyPress);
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
			// flxKeitoName
			// 
			this.flxKeitoName.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.flxKeitoName.AllowEditing = false;
			this.flxKeitoName.BackColor = System.Drawing.Color.LightPink;
			this.flxKeitoName.ColumnInfo = resources.GetString("flxKeitoName.ColumnInfo");
			this.flxKeitoName.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.flxKeitoName.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.flxKeitoName.Location = new System.Drawing.Point(194, 44);
			this.flxKeitoName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.flxKeitoName.Name = "flxKeitoName";
			this.flxKeitoName.Rows.Count = 22;
			this.flxKeitoName.Rows.DefaultSize = 22;
			this.flxKeitoName.Size = new System.Drawing.Size(114, 488);
			this.flxKeitoName.StyleInfo = resources.GetString("flxKeitoName.StyleInfo");
			this.flxKeitoName.TabIndex = 1;
			this.flxKeitoName.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flxKeitoName_OwnerDrawCell);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnOk.Location = new System.Drawing.Point(732, 689);
			this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(120, 40);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "確定";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblHome
			// 
			this.lblHome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblHome.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblHome.Location = new System.Drawing.Point(12, 689);
			this.lblHome.Name = "lblHome";
			this.lblHome.Size = new System.Drawing.Size(714, 40);
			this.lblHome.TabIndex = 2;
			this.lblHome.Text = "注意：進路希望データは、半角整数で入力してください。";
			// 
			// ssbShinro
			// 
			this.ssbShinro.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ssbShinro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ssbKumi});
			this.ssbShinro.Location = new System.Drawing.Point(0, 733);
			this.ssbShinro.Name = "ssbShinro";
			this.ssbShinro.Size = new System.Drawing.Size(864, 28);
			this.ssbShinro.TabIndex = 4;
			this.ssbShinro.Text = "statusStrip1";
			// 
			// ssbKumi
			// 
			this.ssbKumi.BackColor = System.Drawing.Color.Chocolate;
			this.ssbKumi.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ssbKumi.Name = "ssbKumi";
			this.ssbKumi.Size = new System.Drawing.Size(55, 23);
			this.ssbKumi.Text = "クラス";
			// 
			// printDoc
			// 
			this.printDoc.DocumentName = "進路希望一覧";
			this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
			// 
			// dlgPrint
			// 
			this.dlgPrint.Document = this.printDoc;
			this.dlgPrint.UseEXDialog = true;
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
			// frmShinro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(864, 761);
			this.Controls.Add(this.flxKeitoStudent);
			this.Controls.Add(this.grpShinroKibo);
			this.Controls.Add(this.flxKeitoName);
			this.Controls.Add(this.ssbShinro);
			this.Controls.Add(this.lblHome);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.tsbMenu);
			this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(880, 800);
			this.Name = "frmShinro";
			this.ShowInTaskbar = false;
			this.Text = "進路希望入力";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShinro_FormClosing);
			this.Load += new System.EventHandler(this.frmShinro_Load);
			this.tsbMenu.ResumeLayout(false);
			this.tsbMenu.PerformLayout();
			this.grpShinroKibo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.flxKeitoStudent)).EndInit();
			this.cntMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.flxKeitoName)).EndInit();
			this.ssbShinro.ResumeLayout(false);
			this.ssbShinro.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStrip tsbMenu;
		private System.Windows.Forms.ToolStripButton tsbtnPreview;
		private System.Windows.Forms.ToolStripButton tsbtnPrint;
		private System.Windows.Forms.ToolStripButton tsbtnHelp;
		private System.Windows.Forms.Button btnOk;
		private C1.Win.C1FlexGrid.C1FlexGrid flxKeitoName;
		private C1.Win.C1FlexGrid.C1FlexGrid flxKeitoStudent;
		private System.Windows.Forms.GroupBox grpShinroKibo;
		private System.Windows.Forms.Label lblShinroKibo;
		private System.Windows.Forms.ContextMenuStrip cntMenu;
		private System.Windows.Forms.ToolStripMenuItem cntMenuCopy;
		private System.Windows.Forms.ToolStripMenuItem cntMenuPaste;
		private System.Windows.Forms.Label lblHome;
		private System.Windows.Forms.StatusStrip ssbShinro;
		private System.Windows.Forms.ToolStripStatusLabel ssbKumi;
		private System.Drawing.Printing.PrintDocument printDoc;
		private System.Windows.Forms.PrintDialog dlgPrint;
		private System.Windows.Forms.PrintPreviewDialog dlgPreview;
	}
}

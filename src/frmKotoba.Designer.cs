namespace MinoVel
{
    partial class frmKotoba
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKotoba));
            this.ssbKotoba = new System.Windows.Forms.StatusStrip();
            this.ssbKumi = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssbKamoku = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbKotoba = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbPreview = new System.Windows.Forms.ToolStripButton();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.dlgPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.btnOk = new System.Windows.Forms.Button();
            this.flxShutoku = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.flxJikan = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.flxKotobaKekka = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cntMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tabKotoba = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cboKotobaKekka = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flxKotobaHyoka1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flxKotobaHyoka2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flxKotobaHyoka3 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.flxKotobaKekkaGokei = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.grpCel = new System.Windows.Forms.GroupBox();
            this.lblTengaku = new System.Windows.Forms.Label();
            this.lblTaigaku = new System.Windows.Forms.Label();
            this.lblHoryu = new System.Windows.Forms.Label();
            this.lblKyugaku = new System.Windows.Forms.Label();
            this.lblHoka = new System.Windows.Forms.Label();
            this.lblMaru = new System.Windows.Forms.Label();
            this.lblKekka = new System.Windows.Forms.Label();
            this.btnKyugaku = new System.Windows.Forms.Button();
            this.btnHoryu = new System.Windows.Forms.Button();
            this.btnTaigaku = new System.Windows.Forms.Button();
            this.btnTengaku = new System.Windows.Forms.Button();
            this.ssbKotoba.SuspendLayout();
            this.tsbKotoba.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxShutoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxJikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxKotobaKekka)).BeginInit();
            this.cntMenu.SuspendLayout();
            this.tabKotoba.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxKotobaHyoka1)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxKotobaHyoka2)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxKotobaHyoka3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxKotobaKekkaGokei)).BeginInit();
            this.grpCel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssbKotoba
            // 
            this.ssbKotoba.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssbKumi,
            this.ssbKamoku});
            this.ssbKotoba.Location = new System.Drawing.Point(0, 832);
            this.ssbKotoba.Name = "ssbKotoba";
            this.ssbKotoba.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ssbKotoba.Size = new System.Drawing.Size(984, 29);
            this.ssbKotoba.TabIndex = 9;
            this.ssbKotoba.Text = "statusStrip1";
            // 
            // ssbKumi
            // 
            this.ssbKumi.BackColor = System.Drawing.Color.Chocolate;
            this.ssbKumi.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ssbKumi.Name = "ssbKumi";
            this.ssbKumi.Size = new System.Drawing.Size(55, 24);
            this.ssbKumi.Text = "クラス";
            // 
            // ssbKamoku
            // 
            this.ssbKamoku.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ssbKamoku.Name = "ssbKamoku";
            this.ssbKamoku.Size = new System.Drawing.Size(58, 24);
            this.ssbKamoku.Text = "科目名";
            // 
            // tsbKotoba
            // 
            this.tsbKotoba.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbKotoba.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.tsbPreview,
            this.tsbHelp});
            this.tsbKotoba.Location = new System.Drawing.Point(0, 0);
            this.tsbKotoba.Name = "tsbKotoba";
            this.tsbKotoba.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.tsbKotoba.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsbKotoba.Size = new System.Drawing.Size(984, 40);
            this.tsbKotoba.TabIndex = 5;
            this.tsbKotoba.Text = "メニュー";
            // 
            // tsbPrint
            // 
            this.tsbPrint.AutoSize = false;
            this.tsbPrint.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbPrint.Image = global::MinoVel.Properties.Resources.Printer;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsbPrint.Size = new System.Drawing.Size(110, 37);
            this.tsbPrint.Text = "印刷...";
            this.tsbPrint.ToolTipText = "出欠一覧を印刷します印刷";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbPreview
            // 
            this.tsbPreview.AutoSize = false;
            this.tsbPreview.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbPreview.Image = global::MinoVel.Properties.Resources.preview;
            this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsbPreview.Size = new System.Drawing.Size(110, 37);
            this.tsbPreview.Text = "プレビュー";
            this.tsbPreview.ToolTipText = "出欠一覧をプレビューします";
            this.tsbPreview.Click += new System.EventHandler(this.tsbPreview_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.AutoSize = false;
            this.tsbHelp.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbHelp.Image = global::MinoVel.Properties.Resources.help;
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tsbHelp.Size = new System.Drawing.Size(110, 37);
            this.tsbHelp.Text = "ヘルプ";
            this.tsbHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // dlgPrint
            // 
            this.dlgPrint.Document = this.printDoc;
            this.dlgPrint.UseEXDialog = true;
            // 
            // printDoc
            // 
            this.printDoc.DocumentName = "言葉による評価一覧";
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
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOk.Location = new System.Drawing.Point(851, 786);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "確定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flxShutoku
            // 
            this.flxShutoku.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxShutoku.AllowEditing = false;
            this.flxShutoku.BackColor = System.Drawing.Color.LavenderBlush;
            this.flxShutoku.ColumnInfo = resources.GetString("flxShutoku.ColumnInfo");
            this.flxShutoku.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxShutoku.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.flxShutoku.Location = new System.Drawing.Point(12, 324);
            this.flxShutoku.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxShutoku.Name = "flxShutoku";
            this.flxShutoku.Rows.Count = 4;
            this.flxShutoku.Rows.DefaultSize = 32;
            this.flxShutoku.Size = new System.Drawing.Size(151, 132);
            this.flxShutoku.StyleInfo = resources.GetString("flxShutoku.StyleInfo");
            this.flxShutoku.TabIndex = 6;
            this.flxShutoku.TabStop = false;
            // 
            // flxJikan
            // 
            this.flxJikan.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxJikan.ColumnInfo = resources.GetString("flxJikan.ColumnInfo");
            this.flxJikan.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxJikan.Location = new System.Drawing.Point(12, 44);
            this.flxJikan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxJikan.Name = "flxJikan";
            this.flxJikan.Rows.Count = 4;
            this.flxJikan.Rows.DefaultSize = 32;
            this.flxJikan.Size = new System.Drawing.Size(151, 132);
            this.flxJikan.StyleInfo = resources.GetString("flxJikan.StyleInfo");
            this.flxJikan.TabIndex = 7;
            this.flxJikan.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.flxJikan_ValidateEdit);
            this.flxJikan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flxJikan_KeyPress);
            // 
            // flxKotobaKekka
            // 
            this.flxKotobaKekka.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxKotobaKekka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxKotobaKekka.AutoClipboard = true;
            this.flxKotobaKekka.ColumnInfo = resources.GetString("flxKotobaKekka.ColumnInfo");
            this.flxKotobaKekka.ContextMenuStrip = this.cntMenu;
            this.flxKotobaKekka.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxKotobaKekka.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flxKotobaKekka.Location = new System.Drawing.Point(157, 10);
            this.flxKotobaKekka.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.flxKotobaKekka.Name = "flxKotobaKekka";
            this.flxKotobaKekka.Rows.Count = 46;
            this.flxKotobaKekka.Rows.DefaultSize = 20;
            this.flxKotobaKekka.Size = new System.Drawing.Size(630, 678);
            this.flxKotobaKekka.StyleInfo = resources.GetString("flxKotobaKekka.StyleInfo");
            this.flxKotobaKekka.TabIndex = 0;
            this.flxKotobaKekka.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.flxKotobaKekka_ValidateEdit);
            this.flxKotobaKekka.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxKotobaKekka_CellChanged);
            this.flxKotobaKekka.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flxKotoba_OwnerDrawCell);
            this.flxKotobaKekka.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flxKotoba_KeyPress);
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
            // tabKotoba
            // 
            this.tabKotoba.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabKotoba.Controls.Add(this.tabPage1);
            this.tabKotoba.Controls.Add(this.tabPage2);
            this.tabKotoba.Controls.Add(this.tabPage3);
            this.tabKotoba.Controls.Add(this.tabPage4);
            this.tabKotoba.Location = new System.Drawing.Point(169, 44);
            this.tabKotoba.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabKotoba.Name = "tabKotoba";
            this.tabKotoba.SelectedIndex = 0;
            this.tabKotoba.Size = new System.Drawing.Size(802, 732);
            this.tabKotoba.TabIndex = 10;
            this.tabKotoba.SelectedIndexChanged += new System.EventHandler(this.tabKotoba_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cboKotobaKekka);
            this.tabPage1.Controls.Add(this.flxKotobaKekka);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(794, 698);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "欠課";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cboKotobaKekka
            // 
            this.cboKotobaKekka.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboKotobaKekka.FormattingEnabled = true;
            this.cboKotobaKekka.Items.AddRange(new object[] {
            "全学期",
            "１学期",
            "２学期",
            "３学期"});
            this.cboKotobaKekka.Location = new System.Drawing.Point(6, 10);
            this.cboKotobaKekka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboKotobaKekka.Name = "cboKotobaKekka";
            this.cboKotobaKekka.Size = new System.Drawing.Size(144, 29);
            this.cboKotobaKekka.TabIndex = 8;
            this.cboKotobaKekka.SelectedIndexChanged += new System.EventHandler(this.cboKotobaKekka_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.flxKotobaHyoka1);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(794, 698);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "評価1";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // flxKotobaHyoka1
            // 
            this.flxKotobaHyoka1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxKotobaHyoka1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxKotobaHyoka1.AutoClipboard = true;
            this.flxKotobaHyoka1.ColumnInfo = resources.GetString("flxKotobaHyoka1.ColumnInfo");
            this.flxKotobaHyoka1.ContextMenuStrip = this.cntMenu;
            this.flxKotobaHyoka1.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxKotobaHyoka1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flxKotobaHyoka1.Location = new System.Drawing.Point(7, 10);
            this.flxKotobaHyoka1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.flxKotobaHyoka1.Name = "flxKotobaHyoka1";
            this.flxKotobaHyoka1.Rows.Count = 46;
            this.flxKotobaHyoka1.Rows.DefaultSize = 20;
            this.flxKotobaHyoka1.Size = new System.Drawing.Size(780, 678);
            this.flxKotobaHyoka1.StyleInfo = resources.GetString("flxKotobaHyoka1.StyleInfo");
            this.flxKotobaHyoka1.TabIndex = 1;
            this.flxKotobaHyoka1.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxKotoba_BeforeEdit);
            this.flxKotobaHyoka1.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxKotoba_CellChanged);
            this.flxKotobaHyoka1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flxKotoba_OwnerDrawCell);
            this.flxKotobaHyoka1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flxKotoba_KeyPress);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.flxKotobaHyoka2);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Size = new System.Drawing.Size(794, 698);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "評価2";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // flxKotobaHyoka2
            // 
            this.flxKotobaHyoka2.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxKotobaHyoka2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxKotobaHyoka2.AutoClipboard = true;
            this.flxKotobaHyoka2.ColumnInfo = resources.GetString("flxKotobaHyoka2.ColumnInfo");
            this.flxKotobaHyoka2.ContextMenuStrip = this.cntMenu;
            this.flxKotobaHyoka2.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxKotobaHyoka2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flxKotobaHyoka2.Location = new System.Drawing.Point(7, 10);
            this.flxKotobaHyoka2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.flxKotobaHyoka2.Name = "flxKotobaHyoka2";
            this.flxKotobaHyoka2.Rows.Count = 46;
            this.flxKotobaHyoka2.Rows.DefaultSize = 20;
            this.flxKotobaHyoka2.Size = new System.Drawing.Size(780, 678);
            this.flxKotobaHyoka2.StyleInfo = resources.GetString("flxKotobaHyoka2.StyleInfo");
            this.flxKotobaHyoka2.TabIndex = 8;
            this.flxKotobaHyoka2.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxKotoba_BeforeEdit);
            this.flxKotobaHyoka2.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxKotoba_CellChanged);
            this.flxKotobaHyoka2.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flxKotoba_OwnerDrawCell);
            this.flxKotobaHyoka2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flxKotoba_KeyPress);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.flxKotobaHyoka3);
            this.tabPage4.Location = new System.Drawing.Point(4, 30);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Size = new System.Drawing.Size(794, 698);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "評価3";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // flxKotobaHyoka3
            // 
            this.flxKotobaHyoka3.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxKotobaHyoka3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxKotobaHyoka3.AutoClipboard = true;
            this.flxKotobaHyoka3.ColumnInfo = resources.GetString("flxKotobaHyoka3.ColumnInfo");
            this.flxKotobaHyoka3.ContextMenuStrip = this.cntMenu;
            this.flxKotobaHyoka3.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxKotobaHyoka3.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flxKotobaHyoka3.Location = new System.Drawing.Point(7, 10);
            this.flxKotobaHyoka3.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.flxKotobaHyoka3.Name = "flxKotobaHyoka3";
            this.flxKotobaHyoka3.Rows.Count = 46;
            this.flxKotobaHyoka3.Rows.DefaultSize = 20;
            this.flxKotobaHyoka3.Size = new System.Drawing.Size(780, 678);
            this.flxKotobaHyoka3.StyleInfo = resources.GetString("flxKotobaHyoka3.StyleInfo");
            this.flxKotobaHyoka3.TabIndex = 8;
            this.flxKotobaHyoka3.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxKotoba_BeforeEdit);
            this.flxKotobaHyoka3.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxKotoba_CellChanged);
            this.flxKotobaHyoka3.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flxKotoba_OwnerDrawCell);
            this.flxKotobaHyoka3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flxKotoba_KeyPress);
            // 
            // flxKotobaKekkaGokei
            // 
            this.flxKotobaKekkaGokei.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxKotobaKekkaGokei.AllowEditing = false;
            this.flxKotobaKekkaGokei.BackColor = System.Drawing.Color.LavenderBlush;
            this.flxKotobaKekkaGokei.ColumnInfo = resources.GetString("flxKotobaKekkaGokei.ColumnInfo");
            this.flxKotobaKekkaGokei.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxKotobaKekkaGokei.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.flxKotobaKekkaGokei.Location = new System.Drawing.Point(12, 184);
            this.flxKotobaKekkaGokei.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxKotobaKekkaGokei.Name = "flxKotobaKekkaGokei";
            this.flxKotobaKekkaGokei.Rows.Count = 4;
            this.flxKotobaKekkaGokei.Rows.DefaultSize = 32;
            this.flxKotobaKekkaGokei.Size = new System.Drawing.Size(151, 132);
            this.flxKotobaKekkaGokei.StyleInfo = resources.GetString("flxKotobaKekkaGokei.StyleInfo");
            this.flxKotobaKekkaGokei.TabIndex = 10;
            this.flxKotobaKekkaGokei.TabStop = false;
            // 
            // grpCel
            // 
            this.grpCel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpCel.Controls.Add(this.lblTengaku);
            this.grpCel.Controls.Add(this.lblTaigaku);
            this.grpCel.Controls.Add(this.lblHoryu);
            this.grpCel.Controls.Add(this.lblKyugaku);
            this.grpCel.Controls.Add(this.lblHoka);
            this.grpCel.Controls.Add(this.lblMaru);
            this.grpCel.Controls.Add(this.lblKekka);
            this.grpCel.Enabled = false;
            this.grpCel.Location = new System.Drawing.Point(12, 496);
            this.grpCel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpCel.Name = "grpCel";
            this.grpCel.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpCel.Size = new System.Drawing.Size(151, 280);
            this.grpCel.TabIndex = 8;
            this.grpCel.TabStop = false;
            this.grpCel.Text = "セル色の説明";
            // 
            // lblTengaku
            // 
            this.lblTengaku.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblTengaku.Location = new System.Drawing.Point(6, 67);
            this.lblTengaku.Name = "lblTengaku";
            this.lblTengaku.Size = new System.Drawing.Size(139, 28);
            this.lblTengaku.TabIndex = 6;
            this.lblTengaku.Text = "転学";
            this.lblTengaku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTaigaku
            // 
            this.lblTaigaku.BackColor = System.Drawing.Color.DarkGray;
            this.lblTaigaku.Location = new System.Drawing.Point(6, 109);
            this.lblTaigaku.Name = "lblTaigaku";
            this.lblTaigaku.Size = new System.Drawing.Size(139, 28);
            this.lblTaigaku.TabIndex = 2;
            this.lblTaigaku.Text = "退学";
            this.lblTaigaku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHoryu
            // 
            this.lblHoryu.BackColor = System.Drawing.Color.LightYellow;
            this.lblHoryu.Location = new System.Drawing.Point(83, 25);
            this.lblHoryu.Name = "lblHoryu";
            this.lblHoryu.Size = new System.Drawing.Size(62, 28);
            this.lblHoryu.TabIndex = 1;
            this.lblHoryu.Text = "未入力";
            this.lblHoryu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKyugaku
            // 
            this.lblKyugaku.BackColor = System.Drawing.Color.YellowGreen;
            this.lblKyugaku.Location = new System.Drawing.Point(6, 151);
            this.lblKyugaku.Name = "lblKyugaku";
            this.lblKyugaku.Size = new System.Drawing.Size(139, 28);
            this.lblKyugaku.TabIndex = 3;
            this.lblKyugaku.Text = "休学";
            this.lblKyugaku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHoka
            // 
            this.lblHoka.BackColor = System.Drawing.Color.LightGray;
            this.lblHoka.Location = new System.Drawing.Point(6, 235);
            this.lblHoka.Name = "lblHoka";
            this.lblHoka.Size = new System.Drawing.Size(139, 28);
            this.lblHoka.TabIndex = 5;
            this.lblHoka.Text = "未履修";
            this.lblHoka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMaru
            // 
            this.lblMaru.BackColor = System.Drawing.Color.White;
            this.lblMaru.Location = new System.Drawing.Point(6, 25);
            this.lblMaru.Name = "lblMaru";
            this.lblMaru.Size = new System.Drawing.Size(62, 28);
            this.lblMaru.TabIndex = 0;
            this.lblMaru.Text = "○";
            this.lblMaru.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKekka
            // 
            this.lblKekka.BackColor = System.Drawing.Color.Pink;
            this.lblKekka.Location = new System.Drawing.Point(6, 193);
            this.lblKekka.Name = "lblKekka";
            this.lblKekka.Size = new System.Drawing.Size(139, 28);
            this.lblKekka.TabIndex = 4;
            this.lblKekka.Text = "保留";
            this.lblKekka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnKyugaku
            // 
            this.btnKyugaku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKyugaku.Enabled = false;
            this.btnKyugaku.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKyugaku.Location = new System.Drawing.Point(426, 786);
            this.btnKyugaku.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnKyugaku.Name = "btnKyugaku";
            this.btnKyugaku.Size = new System.Drawing.Size(120, 40);
            this.btnKyugaku.TabIndex = 11;
            this.btnKyugaku.Text = "休学";
            this.btnKyugaku.UseVisualStyleBackColor = true;
            this.btnKyugaku.Click += new System.EventHandler(this.btnKyugaku_Click);
            // 
            // btnHoryu
            // 
            this.btnHoryu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHoryu.Enabled = false;
            this.btnHoryu.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHoryu.Location = new System.Drawing.Point(554, 786);
            this.btnHoryu.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnHoryu.Name = "btnHoryu";
            this.btnHoryu.Size = new System.Drawing.Size(120, 40);
            this.btnHoryu.TabIndex = 12;
            this.btnHoryu.Text = "保留";
            this.btnHoryu.UseVisualStyleBackColor = true;
            this.btnHoryu.Click += new System.EventHandler(this.btnHoryu_Click);
            // 
            // btnTaigaku
            // 
            this.btnTaigaku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTaigaku.Enabled = false;
            this.btnTaigaku.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTaigaku.Location = new System.Drawing.Point(298, 786);
            this.btnTaigaku.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnTaigaku.Name = "btnTaigaku";
            this.btnTaigaku.Size = new System.Drawing.Size(120, 40);
            this.btnTaigaku.TabIndex = 13;
            this.btnTaigaku.Text = "退学";
            this.btnTaigaku.UseVisualStyleBackColor = true;
            this.btnTaigaku.Click += new System.EventHandler(this.btnTaigaku_Click);
            // 
            // btnTengaku
            // 
            this.btnTengaku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTengaku.Enabled = false;
            this.btnTengaku.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTengaku.Location = new System.Drawing.Point(170, 786);
            this.btnTengaku.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnTengaku.Name = "btnTengaku";
            this.btnTengaku.Size = new System.Drawing.Size(120, 40);
            this.btnTengaku.TabIndex = 14;
            this.btnTengaku.Text = "転学";
            this.btnTengaku.UseVisualStyleBackColor = true;
            this.btnTengaku.Click += new System.EventHandler(this.btnTengaku_Click);
            // 
            // frmKotoba
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 861);
            this.Controls.Add(this.flxKotobaKekkaGokei);
            this.Controls.Add(this.grpCel);
            this.Controls.Add(this.flxShutoku);
            this.Controls.Add(this.btnTengaku);
            this.Controls.Add(this.btnTaigaku);
            this.Controls.Add(this.flxJikan);
            this.Controls.Add(this.btnHoryu);
            this.Controls.Add(this.btnKyugaku);
            this.Controls.Add(this.tabKotoba);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tsbKotoba);
            this.Controls.Add(this.ssbKotoba);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MinimumSize = new System.Drawing.Size(1000, 900);
            this.Name = "frmKotoba";
            this.ShowInTaskbar = false;
            this.Text = "言葉による評価";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKotoba_FormClosing);
            this.Load += new System.EventHandler(this.frmKotoba_Load);
            this.ssbKotoba.ResumeLayout(false);
            this.ssbKotoba.PerformLayout();
            this.tsbKotoba.ResumeLayout(false);
            this.tsbKotoba.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxShutoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxJikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxKotobaKekka)).EndInit();
            this.cntMenu.ResumeLayout(false);
            this.tabKotoba.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxKotobaHyoka1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxKotobaHyoka2)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxKotobaHyoka3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxKotobaKekkaGokei)).EndInit();
            this.grpCel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip ssbKotoba;
        private System.Windows.Forms.ToolStripStatusLabel ssbKumi;
        private System.Windows.Forms.ToolStrip tsbKotoba;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbPreview;
        private System.Windows.Forms.ToolStripButton tsbHelp;
        private System.Windows.Forms.PrintDialog dlgPrint;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.PrintPreviewDialog dlgPreview;
        private System.Windows.Forms.Button btnOk;
        private C1.Win.C1FlexGrid.C1FlexGrid flxShutoku;
        private C1.Win.C1FlexGrid.C1FlexGrid flxJikan;
        private C1.Win.C1FlexGrid.C1FlexGrid flxKotobaKekka;
        private System.Windows.Forms.ContextMenuStrip cntMenu;
        private System.Windows.Forms.ToolStripMenuItem cntMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuPaste;
        private System.Windows.Forms.ToolStripStatusLabel ssbKamoku;
        private System.Windows.Forms.TabControl tabKotoba;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private C1.Win.C1FlexGrid.C1FlexGrid flxKotobaHyoka1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox cboKotobaKekka;
        private C1.Win.C1FlexGrid.C1FlexGrid flxKotobaHyoka2;
        private C1.Win.C1FlexGrid.C1FlexGrid flxKotobaHyoka3;
        private C1.Win.C1FlexGrid.C1FlexGrid flxKotobaKekkaGokei;
        private System.Windows.Forms.Button btnKyugaku;
        private System.Windows.Forms.Button btnHoryu;
        private System.Windows.Forms.Button btnTaigaku;
        private System.Windows.Forms.Button btnTengaku;
        private System.Windows.Forms.GroupBox grpCel;
        private System.Windows.Forms.Label lblTengaku;
        private System.Windows.Forms.Label lblTaigaku;
        private System.Windows.Forms.Label lblHoryu;
        private System.Windows.Forms.Label lblKyugaku;
        private System.Windows.Forms.Label lblHoka;
        private System.Windows.Forms.Label lblMaru;
        private System.Windows.Forms.Label lblKekka;
    }
}

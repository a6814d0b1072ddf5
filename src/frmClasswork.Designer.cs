namespace MinoVel
{
    partial class frmClasswork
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClasswork));
            this.tsbMenu = new System.Windows.Forms.ToolStrip();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPreview = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.flxHome = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cntMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.txtHomeKesseki = new System.Windows.Forms.TextBox();
            this.lblKesseki = new System.Windows.Forms.Label();
            this.txtHomeSotai = new System.Windows.Forms.TextBox();
            this.lblSotai = new System.Windows.Forms.Label();
            this.txtHomeChikoku = new System.Windows.Forms.TextBox();
            this.lblChikoku = new System.Windows.Forms.Label();
            this.txtHomeJyugyo = new System.Windows.Forms.TextBox();
            this.lblJyugyo = new System.Windows.Forms.Label();
            this.txtHomeRyugaku = new System.Windows.Forms.TextBox();
            this.lblRyugaku = new System.Windows.Forms.Label();
            this.txtHomeKibiki = new System.Windows.Forms.TextBox();
            this.lblKibiki = new System.Windows.Forms.Label();
            this.txtHomeZaiseki = new System.Windows.Forms.TextBox();
            this.lblZaiseki = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.dlgPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.cboGakki = new System.Windows.Forms.ComboBox();
            this.lblHome = new System.Windows.Forms.Label();
            this.sstClassWork = new System.Windows.Forms.StatusStrip();
            this.ssbKumi = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxHome)).BeginInit();
            this.cntMenu.SuspendLayout();
            this.sstClassWork.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbMenu
            // 
            this.tsbMenu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnPrint,
            this.tsbtnPreview,
            this.tsbtnHelp});
            this.tsbMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsbMenu.Location = new System.Drawing.Point(0, 0);
            this.tsbMenu.Name = "tsbMenu";
            this.tsbMenu.Size = new System.Drawing.Size(880, 40);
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
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // flxHome
            // 
            this.flxHome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxHome.AutoClipboard = true;
            this.flxHome.ColumnInfo = resources.GetString("flxHome.ColumnInfo");
            this.flxHome.ContextMenuStrip = this.cntMenu;
            this.flxHome.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxHome.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flxHome.Location = new System.Drawing.Point(167, 44);
            this.flxHome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxHome.Name = "flxHome";
            this.flxHome.Rows.Count = 46;
            this.flxHome.Rows.DefaultSize = 20;
            this.flxHome.Size = new System.Drawing.Size(701, 537);
            this.flxHome.StyleInfo = resources.GetString("flxHome.StyleInfo");
            this.flxHome.TabIndex = 0;
            this.flxHome.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxHome_BeforeEdit);
            this.flxHome.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.flxHome_ValidateEdit);
            this.flxHome.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxHome_CellChanged);
            this.flxHome.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flxHome_OwnerDrawCell);
            this.flxHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flxHome_KeyPress);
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
            // txtHomeKesseki
            // 
            this.txtHomeKesseki.BackColor = System.Drawing.SystemColors.Info;
            this.txtHomeKesseki.Location = new System.Drawing.Point(96, 243);
            this.txtHomeKesseki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHomeKesseki.Name = "txtHomeKesseki";
            this.txtHomeKesseki.ReadOnly = true;
            this.txtHomeKesseki.Size = new System.Drawing.Size(65, 33);
            this.txtHomeKesseki.TabIndex = 12;
            this.txtHomeKesseki.TabStop = false;
            this.txtHomeKesseki.Text = "0";
            this.txtHomeKesseki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKesseki
            // 
            this.lblKesseki.AutoSize = true;
            this.lblKesseki.Location = new System.Drawing.Point(16, 255);
            this.lblKesseki.Name = "lblKesseki";
            this.lblKesseki.Size = new System.Drawing.Size(74, 21);
            this.lblKesseki.TabIndex = 11;
            this.lblKesseki.Text = "欠席日数";
            // 
            // txtHomeSotai
            // 
            this.txtHomeSotai.BackColor = System.Drawing.SystemColors.Info;
            this.txtHomeSotai.Location = new System.Drawing.Point(96, 325);
            this.txtHomeSotai.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHomeSotai.Name = "txtHomeSotai";
            this.txtHomeSotai.ReadOnly = true;
            this.txtHomeSotai.Size = new System.Drawing.Size(65, 33);
            this.txtHomeSotai.TabIndex = 16;
            this.txtHomeSotai.TabStop = false;
            this.txtHomeSotai.Text = "0";
            this.txtHomeSotai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSotai
            // 
            this.lblSotai.AutoSize = true;
            this.lblSotai.Location = new System.Drawing.Point(16, 337);
            this.lblSotai.Name = "lblSotai";
            this.lblSotai.Size = new System.Drawing.Size(74, 21);
            this.lblSotai.TabIndex = 15;
            this.lblSotai.Text = "早退日数";
            // 
            // txtHomeChikoku
            // 
            this.txtHomeChikoku.BackColor = System.Drawing.SystemColors.Info;
            this.txtHomeChikoku.Location = new System.Drawing.Point(96, 284);
            this.txtHomeChikoku.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHomeChikoku.Name = "txtHomeChikoku";
            this.txtHomeChikoku.ReadOnly = true;
            this.txtHomeChikoku.Size = new System.Drawing.Size(65, 33);
            this.txtHomeChikoku.TabIndex = 14;
            this.txtHomeChikoku.TabStop = false;
            this.txtHomeChikoku.Text = "0";
            this.txtHomeChikoku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblChikoku
            // 
            this.lblChikoku.AutoSize = true;
            this.lblChikoku.Location = new System.Drawing.Point(16, 296);
            this.lblChikoku.Name = "lblChikoku";
            this.lblChikoku.Size = new System.Drawing.Size(74, 21);
            this.lblChikoku.TabIndex = 13;
            this.lblChikoku.Text = "遅刻回数";
            // 
            // txtHomeJyugyo
            // 
            this.txtHomeJyugyo.BackColor = System.Drawing.SystemColors.Info;
            this.txtHomeJyugyo.Location = new System.Drawing.Point(96, 120);
            this.txtHomeJyugyo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHomeJyugyo.Name = "txtHomeJyugyo";
            this.txtHomeJyugyo.ReadOnly = true;
            this.txtHomeJyugyo.Size = new System.Drawing.Size(65, 33);
            this.txtHomeJyugyo.TabIndex = 6;
            this.txtHomeJyugyo.TabStop = false;
            this.txtHomeJyugyo.Text = "0";
            this.txtHomeJyugyo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblJyugyo
            // 
            this.lblJyugyo.AutoSize = true;
            this.lblJyugyo.Location = new System.Drawing.Point(16, 132);
            this.lblJyugyo.Name = "lblJyugyo";
            this.lblJyugyo.Size = new System.Drawing.Size(74, 21);
            this.lblJyugyo.TabIndex = 5;
            this.lblJyugyo.Text = "授業日数";
            // 
            // txtHomeRyugaku
            // 
            this.txtHomeRyugaku.BackColor = System.Drawing.SystemColors.Info;
            this.txtHomeRyugaku.Location = new System.Drawing.Point(96, 202);
            this.txtHomeRyugaku.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHomeRyugaku.Name = "txtHomeRyugaku";
            this.txtHomeRyugaku.ReadOnly = true;
            this.txtHomeRyugaku.Size = new System.Drawing.Size(65, 33);
            this.txtHomeRyugaku.TabIndex = 10;
            this.txtHomeRyugaku.TabStop = false;
            this.txtHomeRyugaku.Text = "0";
            this.txtHomeRyugaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRyugaku
            // 
            this.lblRyugaku.AutoSize = true;
            this.lblRyugaku.Location = new System.Drawing.Point(16, 214);
            this.lblRyugaku.Name = "lblRyugaku";
            this.lblRyugaku.Size = new System.Drawing.Size(74, 21);
            this.lblRyugaku.TabIndex = 9;
            this.lblRyugaku.Text = "留学日数";
            // 
            // txtHomeKibiki
            // 
            this.txtHomeKibiki.BackColor = System.Drawing.SystemColors.Info;
            this.txtHomeKibiki.Location = new System.Drawing.Point(96, 161);
            this.txtHomeKibiki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHomeKibiki.Name = "txtHomeKibiki";
            this.txtHomeKibiki.ReadOnly = true;
            this.txtHomeKibiki.Size = new System.Drawing.Size(65, 33);
            this.txtHomeKibiki.TabIndex = 8;
            this.txtHomeKibiki.TabStop = false;
            this.txtHomeKibiki.Text = "0";
            this.txtHomeKibiki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKibiki
            // 
            this.lblKibiki.AutoSize = true;
            this.lblKibiki.Location = new System.Drawing.Point(16, 173);
            this.lblKibiki.Name = "lblKibiki";
            this.lblKibiki.Size = new System.Drawing.Size(74, 21);
            this.lblKibiki.TabIndex = 7;
            this.lblKibiki.Text = "出停忌引";
            // 
            // txtHomeZaiseki
            // 
            this.txtHomeZaiseki.BackColor = System.Drawing.SystemColors.Info;
            this.txtHomeZaiseki.Location = new System.Drawing.Point(96, 79);
            this.txtHomeZaiseki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHomeZaiseki.Name = "txtHomeZaiseki";
            this.txtHomeZaiseki.ReadOnly = true;
            this.txtHomeZaiseki.Size = new System.Drawing.Size(65, 33);
            this.txtHomeZaiseki.TabIndex = 4;
            this.txtHomeZaiseki.TabStop = false;
            this.txtHomeZaiseki.Text = "0";
            this.txtHomeZaiseki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblZaiseki
            // 
            this.lblZaiseki.AutoSize = true;
            this.lblZaiseki.Location = new System.Drawing.Point(16, 91);
            this.lblZaiseki.Name = "lblZaiseki";
            this.lblZaiseki.Size = new System.Drawing.Size(74, 21);
            this.lblZaiseki.TabIndex = 3;
            this.lblZaiseki.Text = "在籍人数";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(748, 589);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "確定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // printDoc
            // 
            this.printDoc.DocumentName = "出欠一覧";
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
            // cboGakki
            // 
            this.cboGakki.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboGakki.FormattingEnabled = true;
            this.cboGakki.Items.AddRange(new object[] {
            "１学期",
            "２学期",
            "３学期"});
            this.cboGakki.Location = new System.Drawing.Point(12, 44);
            this.cboGakki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGakki.Name = "cboGakki";
            this.cboGakki.Size = new System.Drawing.Size(149, 29);
            this.cboGakki.TabIndex = 2;
            this.cboGakki.SelectedIndexChanged += new System.EventHandler(this.cboGakki_SelectedIndexChanged);
            // 
            // lblHome
            // 
            this.lblHome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHome.AutoSize = true;
            this.lblHome.Font = new System.Drawing.Font("游明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHome.Location = new System.Drawing.Point(164, 585);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(320, 17);
            this.lblHome.TabIndex = 17;
            this.lblHome.Text = "注意：出欠データは、半角整数で入力してください。";
            // 
            // sstClassWork
            // 
            this.sstClassWork.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssbKumi});
            this.sstClassWork.Location = new System.Drawing.Point(0, 633);
            this.sstClassWork.Name = "sstClassWork";
            this.sstClassWork.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.sstClassWork.Size = new System.Drawing.Size(880, 28);
            this.sstClassWork.TabIndex = 18;
            this.sstClassWork.Text = "statusStrip1";
            // 
            // ssbKumi
            // 
            this.ssbKumi.BackColor = System.Drawing.Color.Chocolate;
            this.ssbKumi.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ssbKumi.Name = "ssbKumi";
            this.ssbKumi.Size = new System.Drawing.Size(55, 23);
            this.ssbKumi.Text = "クラス";
            // 
            // frmClasswork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 661);
            this.Controls.Add(this.sstClassWork);
            this.Controls.Add(this.tsbMenu);
            this.Controls.Add(this.lblHome);
            this.Controls.Add(this.flxHome);
            this.Controls.Add(this.cboGakki);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtHomeKibiki);
            this.Controls.Add(this.txtHomeZaiseki);
            this.Controls.Add(this.lblKibiki);
            this.Controls.Add(this.lblZaiseki);
            this.Controls.Add(this.txtHomeKesseki);
            this.Controls.Add(this.lblKesseki);
            this.Controls.Add(this.txtHomeSotai);
            this.Controls.Add(this.lblSotai);
            this.Controls.Add(this.txtHomeChikoku);
            this.Controls.Add(this.lblChikoku);
            this.Controls.Add(this.txtHomeJyugyo);
            this.Controls.Add(this.lblJyugyo);
            this.Controls.Add(this.txtHomeRyugaku);
            this.Controls.Add(this.lblRyugaku);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(896, 700);
            this.Name = "frmClasswork";
            this.ShowInTaskbar = false;
            this.Text = "出欠入力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClasswork_FormClosing);
            this.Load += new System.EventHandler(this.frmClasswork_Load);
            this.tsbMenu.ResumeLayout(false);
            this.tsbMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxHome)).EndInit();
            this.cntMenu.ResumeLayout(false);
            this.sstClassWork.ResumeLayout(false);
            this.sstClassWork.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip tsbMenu;
        private C1.Win.C1FlexGrid.C1FlexGrid flxHome;
        private System.Windows.Forms.TextBox txtHomeKesseki;
        private System.Windows.Forms.Label lblKesseki;
        private System.Windows.Forms.TextBox txtHomeSotai;
        private System.Windows.Forms.Label lblSotai;
        private System.Windows.Forms.TextBox txtHomeChikoku;
        private System.Windows.Forms.Label lblChikoku;
        private System.Windows.Forms.TextBox txtHomeJyugyo;
        private System.Windows.Forms.Label lblJyugyo;
        private System.Windows.Forms.TextBox txtHomeRyugaku;
        private System.Windows.Forms.Label lblRyugaku;
        private System.Windows.Forms.TextBox txtHomeKibiki;
        private System.Windows.Forms.Label lblKibiki;
        private System.Windows.Forms.TextBox txtHomeZaiseki;
        private System.Windows.Forms.Label lblZaiseki;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPreview;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.ContextMenuStrip cntMenu;
        private System.Windows.Forms.ToolStripMenuItem cntMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuPaste;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.PrintDialog dlgPrint;
        private System.Windows.Forms.PrintPreviewDialog dlgPreview;
        private System.Windows.Forms.ComboBox cboGakki;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.StatusStrip sstClassWork;
        private System.Windows.Forms.ToolStripStatusLabel ssbKumi;
    }
}

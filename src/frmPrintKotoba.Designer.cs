namespace MinoVel
{
    partial class frmPrintKotoba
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
            this.lblKamoku = new System.Windows.Forms.Label();
            this.cboGakki = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblKamoku
            // 
            this.lblKamoku.Location = new System.Drawing.Point(12, 12);
            this.lblKamoku.Name = "lblKamoku";
            this.lblKamoku.Size = new System.Drawing.Size(256, 29);
            this.lblKamoku.TabIndex = 0;
            this.lblKamoku.Text = "科目名";
            // 
            // cboGakki
            // 
            this.cboGakki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGakki.FormattingEnabled = true;
            this.cboGakki.Items.AddRange(new object[] {
            "１学期",
            "２学期",
            "３学期"});
            this.cboGakki.Location = new System.Drawing.Point(12, 49);
            this.cboGakki.Name = "cboGakki";
            this.cboGakki.Size = new System.Drawing.Size(256, 29);
            this.cboGakki.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(22, 94);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(148, 94);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmPrintKotoba
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 146);
            this.Controls.Add(this.lblKamoku);
            this.Controls.Add(this.cboGakki);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintKotoba";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "印刷する学期";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblKamoku;
        private System.Windows.Forms.ComboBox cboGakki;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}

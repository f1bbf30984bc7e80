namespace KontextmenuCreator
{
    partial class Form1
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
            this.txtProgramm = new System.Windows.Forms.TextBox();
            this.btnProgramm = new System.Windows.Forms.Button();
            this.btnProgHin = new System.Windows.Forms.Button();
            this.txtProgrammName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabHin = new System.Windows.Forms.TabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tabEntf = new System.Windows.Forms.TabPage();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSuche = new System.Windows.Forms.Button();
            this.chkProg = new System.Windows.Forms.CheckedListBox();
            this.tabControl1.SuspendLayout();
            this.tabHin.SuspendLayout();
            this.tabEntf.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtProgramm
            // 
            this.txtProgramm.Location = new System.Drawing.Point(10, 11);
            this.txtProgramm.Name = "txtProgramm";
            this.txtProgramm.ReadOnly = true;
            this.txtProgramm.Size = new System.Drawing.Size(353, 20);
            this.txtProgramm.TabIndex = 0;
            // 
            // btnProgramm
            // 
            this.btnProgramm.Location = new System.Drawing.Point(377, 8);
            this.btnProgramm.Name = "btnProgramm";
            this.btnProgramm.Size = new System.Drawing.Size(124, 23);
            this.btnProgramm.TabIndex = 1;
            this.btnProgramm.Text = "Programm wählen";
            this.btnProgramm.UseVisualStyleBackColor = true;
            this.btnProgramm.Click += new System.EventHandler(this.btnProgramm_Click);
            // 
            // btnProgHin
            // 
            this.btnProgHin.Location = new System.Drawing.Point(377, 37);
            this.btnProgHin.Name = "btnProgHin";
            this.btnProgHin.Size = new System.Drawing.Size(124, 29);
            this.btnProgHin.TabIndex = 2;
            this.btnProgHin.Text = "Programm hinzufügen";
            this.btnProgHin.UseVisualStyleBackColor = true;
            this.btnProgHin.Click += new System.EventHandler(this.btnProgHin_Click);
            // 
            // txtProgrammName
            // 
            this.txtProgrammName.Location = new System.Drawing.Point(10, 37);
            this.txtProgrammName.Name = "txtProgrammName";
            this.txtProgrammName.Size = new System.Drawing.Size(179, 20);
            this.txtProgrammName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(195, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Programm Name";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabHin);
            this.tabControl1.Controls.Add(this.tabEntf);
            this.tabControl1.Location = new System.Drawing.Point(2, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(518, 132);
            this.tabControl1.TabIndex = 5;
            // 
            // tabHin
            // 
            this.tabHin.Controls.Add(this.linkLabel1);
            this.tabHin.Controls.Add(this.txtProgramm);
            this.tabHin.Controls.Add(this.label1);
            this.tabHin.Controls.Add(this.btnProgramm);
            this.tabHin.Controls.Add(this.txtProgrammName);
            this.tabHin.Controls.Add(this.btnProgHin);
            this.tabHin.Location = new System.Drawing.Point(4, 22);
            this.tabHin.Name = "tabHin";
            this.tabHin.Padding = new System.Windows.Forms.Padding(3);
            this.tabHin.Size = new System.Drawing.Size(510, 106);
            this.tabHin.TabIndex = 0;
            this.tabHin.Text = "Hinzufügen";
            this.tabHin.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(7, 85);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(160, 13);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://www.zalvevio.de/blog";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // tabEntf
            // 
            this.tabEntf.Controls.Add(this.btnDelete);
            this.tabEntf.Controls.Add(this.btnSuche);
            this.tabEntf.Controls.Add(this.chkProg);
            this.tabEntf.Location = new System.Drawing.Point(4, 22);
            this.tabEntf.Name = "tabEntf";
            this.tabEntf.Padding = new System.Windows.Forms.Padding(3);
            this.tabEntf.Size = new System.Drawing.Size(510, 106);
            this.tabEntf.TabIndex = 1;
            this.tabEntf.Text = "Entfernen";
            this.tabEntf.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(326, 35);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 26);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Löschen";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSuche
            // 
            this.btnSuche.Location = new System.Drawing.Point(325, 6);
            this.btnSuche.Name = "btnSuche";
            this.btnSuche.Size = new System.Drawing.Size(111, 23);
            this.btnSuche.TabIndex = 1;
            this.btnSuche.Text = "Suchen";
            this.btnSuche.UseVisualStyleBackColor = true;
            this.btnSuche.Click += new System.EventHandler(this.btnSuche_Click);
            // 
            // chkProg
            // 
            this.chkProg.CheckOnClick = true;
            this.chkProg.FormattingEnabled = true;
            this.chkProg.Location = new System.Drawing.Point(6, 6);
            this.chkProg.Name = "chkProg";
            this.chkProg.Size = new System.Drawing.Size(304, 94);
            this.chkProg.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 144);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kontextmenu Creator v1.1 by ZalveVio";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabHin.ResumeLayout(false);
            this.tabHin.PerformLayout();
            this.tabEntf.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtProgramm;
        private System.Windows.Forms.Button btnProgramm;
        private System.Windows.Forms.Button btnProgHin;
        private System.Windows.Forms.TextBox txtProgrammName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabHin;
        private System.Windows.Forms.TabPage tabEntf;
        private System.Windows.Forms.CheckedListBox chkProg;
        private System.Windows.Forms.Button btnSuche;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}

namespace ReadCsv_Report1
{
    partial class frmReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.cbxOpen = new System.Windows.Forms.CheckBox();
            this.grpReport = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbToWeldNo = new System.Windows.Forms.ComboBox();
            this.cmbFromWeldNo = new System.Windows.Forms.ComboBox();
            this.rdBtnProcess2 = new System.Windows.Forms.RadioButton();
            this.rdBtnProcess1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.cmbDATE = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblJobId = new System.Windows.Forms.Label();
            this.lblDate1 = new System.Windows.Forms.Label();
            this.cmbToJobId = new System.Windows.Forms.ComboBox();
            this.cmbFromJobId = new System.Windows.Forms.ComboBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.grpReport.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            this.dgvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dgvReport.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReport.Location = new System.Drawing.Point(3, 23);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.Size = new System.Drawing.Size(597, 296);
            this.dgvReport.TabIndex = 14;
            // 
            // cbxOpen
            // 
            this.cbxOpen.AutoSize = true;
            this.cbxOpen.Checked = true;
            this.cbxOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxOpen.Enabled = false;
            this.cbxOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(106)))), ((int)(((byte)(179)))));
            this.cbxOpen.Location = new System.Drawing.Point(30, 616);
            this.cbxOpen.Name = "cbxOpen";
            this.cbxOpen.Size = new System.Drawing.Size(188, 21);
            this.cbxOpen.TabIndex = 11;
            this.cbxOpen.Text = "Open File After Export";
            this.cbxOpen.UseVisualStyleBackColor = true;
            // 
            // grpReport
            // 
            this.grpReport.Controls.Add(this.dgvReport);
            this.grpReport.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpReport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(106)))), ((int)(((byte)(179)))));
            this.grpReport.Location = new System.Drawing.Point(12, 231);
            this.grpReport.Name = "grpReport";
            this.grpReport.Size = new System.Drawing.Size(603, 322);
            this.grpReport.TabIndex = 20;
            this.grpReport.TabStop = false;
            this.grpReport.Text = "JOB DETAILS";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbToWeldNo);
            this.groupBox1.Controls.Add(this.cmbFromWeldNo);
            this.groupBox1.Controls.Add(this.rdBtnProcess2);
            this.groupBox1.Controls.Add(this.rdBtnProcess1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtFileName);
            this.groupBox1.Controls.Add(this.cmbDATE);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblJobId);
            this.groupBox1.Controls.Add(this.lblDate1);
            this.groupBox1.Controls.Add(this.cmbToJobId);
            this.groupBox1.Controls.Add(this.cmbFromJobId);
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(106)))), ((int)(((byte)(179)))));
            this.groupBox1.Location = new System.Drawing.Point(211, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(756, 179);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ENTER DETAILS";
            // 
            // cmbToWeldNo
            // 
            this.cmbToWeldNo.FormattingEnabled = true;
            this.cmbToWeldNo.Location = new System.Drawing.Point(513, 147);
            this.cmbToWeldNo.Name = "cmbToWeldNo";
            this.cmbToWeldNo.Size = new System.Drawing.Size(161, 27);
            this.cmbToWeldNo.TabIndex = 29;
            this.cmbToWeldNo.SelectedIndexChanged += new System.EventHandler(this.cmbToWeldNo_SelectedIndexChanged);
            // 
            // cmbFromWeldNo
            // 
            this.cmbFromWeldNo.FormattingEnabled = true;
            this.cmbFromWeldNo.Location = new System.Drawing.Point(143, 147);
            this.cmbFromWeldNo.Name = "cmbFromWeldNo";
            this.cmbFromWeldNo.Size = new System.Drawing.Size(161, 27);
            this.cmbFromWeldNo.TabIndex = 28;
            this.cmbFromWeldNo.SelectedIndexChanged += new System.EventHandler(this.cmbFromWeldNo_SelectedIndexChanged);
            // 
            // rdBtnProcess2
            // 
            this.rdBtnProcess2.AutoSize = true;
            this.rdBtnProcess2.Location = new System.Drawing.Point(252, 26);
            this.rdBtnProcess2.Name = "rdBtnProcess2";
            this.rdBtnProcess2.Size = new System.Drawing.Size(162, 23);
            this.rdBtnProcess2.TabIndex = 1;
            this.rdBtnProcess2.Text = "Orbitron 6000/7000";
            this.rdBtnProcess2.UseVisualStyleBackColor = true;
            this.rdBtnProcess2.CheckedChanged += new System.EventHandler(this.rdBtnProcess2_CheckedChanged);
            // 
            // rdBtnProcess1
            // 
            this.rdBtnProcess1.AutoSize = true;
            this.rdBtnProcess1.Checked = true;
            this.rdBtnProcess1.Location = new System.Drawing.Point(19, 26);
            this.rdBtnProcess1.Name = "rdBtnProcess1";
            this.rdBtnProcess1.Size = new System.Drawing.Size(201, 23);
            this.rdBtnProcess1.TabIndex = 0;
            this.rdBtnProcess1.TabStop = true;
            this.rdBtnProcess1.Text = "Orbitron 3000/4000/5000";
            this.rdBtnProcess1.UseVisualStyleBackColor = true;
            this.rdBtnProcess1.CheckedChanged += new System.EventHandler(this.rdBtnProcess1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(106)))), ((int)(((byte)(179)))));
            this.label1.Location = new System.Drawing.Point(15, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 19);
            this.label1.TabIndex = 27;
            this.label1.Text = "Job File";
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.White;
            this.txtFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileName.Location = new System.Drawing.Point(143, 61);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(248, 23);
            this.txtFileName.TabIndex = 3;
            this.txtFileName.TabStop = false;
            // 
            // cmbDATE
            // 
            this.cmbDATE.BackColor = System.Drawing.Color.White;
            this.cmbDATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDATE.Enabled = false;
            this.cmbDATE.FormattingEnabled = true;
            this.cmbDATE.Location = new System.Drawing.Point(143, 108);
            this.cmbDATE.Name = "cmbDATE";
            this.cmbDATE.Size = new System.Drawing.Size(161, 27);
            this.cmbDATE.TabIndex = 5;
            this.cmbDATE.SelectedIndexChanged += new System.EventHandler(this.cmbDATE_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(106)))), ((int)(((byte)(179)))));
            this.label4.Location = new System.Drawing.Point(372, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 19);
            this.label4.TabIndex = 24;
            this.label4.Text = "Weld No To";
            // 
            // lblJobId
            // 
            this.lblJobId.AutoSize = true;
            this.lblJobId.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJobId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(106)))), ((int)(((byte)(179)))));
            this.lblJobId.Location = new System.Drawing.Point(15, 152);
            this.lblJobId.Name = "lblJobId";
            this.lblJobId.Size = new System.Drawing.Size(107, 19);
            this.lblJobId.TabIndex = 23;
            this.lblJobId.Text = "Weld No From";
            // 
            // lblDate1
            // 
            this.lblDate1.AutoSize = true;
            this.lblDate1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(106)))), ((int)(((byte)(179)))));
            this.lblDate1.Location = new System.Drawing.Point(15, 116);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(41, 19);
            this.lblDate1.TabIndex = 22;
            this.lblDate1.Text = "Date";
            // 
            // cmbToJobId
            // 
            this.cmbToJobId.BackColor = System.Drawing.Color.White;
            this.cmbToJobId.Enabled = false;
            this.cmbToJobId.FormattingEnabled = true;
            this.cmbToJobId.Location = new System.Drawing.Point(513, 53);
            this.cmbToJobId.Name = "cmbToJobId";
            this.cmbToJobId.Size = new System.Drawing.Size(161, 27);
            this.cmbToJobId.Sorted = true;
            this.cmbToJobId.TabIndex = 7;
            this.cmbToJobId.Visible = false;
            this.cmbToJobId.SelectedIndexChanged += new System.EventHandler(this.cmbToJobId_SelectedIndexChanged);
            // 
            // cmbFromJobId
            // 
            this.cmbFromJobId.BackColor = System.Drawing.Color.White;
            this.cmbFromJobId.Enabled = false;
            this.cmbFromJobId.FormattingEnabled = true;
            this.cmbFromJobId.Location = new System.Drawing.Point(513, 22);
            this.cmbFromJobId.Name = "cmbFromJobId";
            this.cmbFromJobId.Size = new System.Drawing.Size(161, 27);
            this.cmbFromJobId.Sorted = true;
            this.cmbFromJobId.TabIndex = 6;
            this.cmbFromJobId.Visible = false;
            this.cmbFromJobId.SelectedIndexChanged += new System.EventHandler(this.cmbFromJobId_SelectedIndexChanged);
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.White;
            this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.ForeColor = System.Drawing.Color.Black;
            this.btnOpen.Image = global::ReadCsv_Report1.Properties.Resources.Search24px;
            this.btnOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpen.Location = new System.Drawing.Point(408, 57);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(86, 30);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "Browse";
            this.btnOpen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::ReadCsv_Report1.Properties.Resources.ForJobuniversallogoSizeSet;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(12, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(184, 171);
            this.pictureBox1.TabIndex = 59;
            this.pictureBox1.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Image = global::ReadCsv_Report1.Properties.Resources.Close24px2;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(121, 571);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 30);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::ReadCsv_Report1.Properties.Resources.universal_arrow2;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(210, 571);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Home";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.White;
            this.btnExport.Enabled = false;
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.Image = global::ReadCsv_Report1.Properties.Resources.Export24px;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport.Location = new System.Drawing.Point(30, 571);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 30);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "Export";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1211, 640);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cbxOpen);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.grpReport);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReport";
            this.Text = "CSV Process- Contoso Welding Co.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReport_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReport_FormClosed);
            this.Load += new System.EventHandler(this.frmReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.grpReport.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.CheckBox cbxOpen;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpReport;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.ComboBox cmbDATE;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblJobId;
        private System.Windows.Forms.Label lblDate1;
        private System.Windows.Forms.ComboBox cmbToJobId;
        private System.Windows.Forms.ComboBox cmbFromJobId;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.RadioButton rdBtnProcess2;
        public System.Windows.Forms.RadioButton rdBtnProcess1;
        private System.Windows.Forms.ComboBox cmbFromWeldNo;
        private System.Windows.Forms.ComboBox cmbToWeldNo;
    }
}

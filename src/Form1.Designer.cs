namespace ValidationToolForEReturn
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.txtFileData = new System.Windows.Forms.RichTextBox();
            this.btnValidate = new System.Windows.Forms.Button();
            this.rdbForm3 = new System.Windows.Forms.RadioButton();
            this.rdbForm12 = new System.Windows.Forms.RadioButton();
            this.rdbForm10 = new System.Windows.Forms.RadioButton();
            this.rdbForm5 = new System.Windows.Forms.RadioButton();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.flUpload = new System.Windows.Forms.OpenFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Image3 = new System.Windows.Forms.PictureBox();
            this.Image1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtErrorLog = new System.Windows.Forms.RichTextBox();
            this.pbLoading = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Image3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Image1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFileData
            // 
            this.txtFileData.Location = new System.Drawing.Point(37, 466);
            this.txtFileData.Name = "txtFileData";
            this.txtFileData.Size = new System.Drawing.Size(990, 191);
            this.txtFileData.TabIndex = 19;
            this.txtFileData.Text = "";
            // 
            // btnValidate
            // 
            this.btnValidate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnValidate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnValidate.Location = new System.Drawing.Point(731, 210);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(83, 22);
            this.btnValidate.TabIndex = 18;
            this.btnValidate.Text = "VALIDATE";
            this.btnValidate.UseVisualStyleBackColor = false;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // rdbForm3
            // 
            this.rdbForm3.AutoSize = true;
            this.rdbForm3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbForm3.Location = new System.Drawing.Point(589, 210);
            this.rdbForm3.Name = "rdbForm3";
            this.rdbForm3.Size = new System.Drawing.Size(71, 18);
            this.rdbForm3.TabIndex = 17;
            this.rdbForm3.TabStop = true;
            this.rdbForm3.Text = "FORM 3A";
            this.rdbForm3.UseVisualStyleBackColor = true;
            this.rdbForm3.CheckedChanged += new System.EventHandler(this.rdbForm5_CheckedChanged);
            // 
            // rdbForm12
            // 
            this.rdbForm12.AutoSize = true;
            this.rdbForm12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbForm12.Location = new System.Drawing.Point(397, 210);
            this.rdbForm12.Name = "rdbForm12";
            this.rdbForm12.Size = new System.Drawing.Size(77, 18);
            this.rdbForm12.TabIndex = 16;
            this.rdbForm12.TabStop = true;
            this.rdbForm12.Text = "FORM 12A";
            this.rdbForm12.UseVisualStyleBackColor = true;
            this.rdbForm12.CheckedChanged += new System.EventHandler(this.rdbForm5_CheckedChanged);
            // 
            // rdbForm10
            // 
            this.rdbForm10.AutoSize = true;
            this.rdbForm10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbForm10.Location = new System.Drawing.Point(222, 210);
            this.rdbForm10.Name = "rdbForm10";
            this.rdbForm10.Size = new System.Drawing.Size(69, 18);
            this.rdbForm10.TabIndex = 15;
            this.rdbForm10.TabStop = true;
            this.rdbForm10.Text = "FORM 10";
            this.rdbForm10.UseVisualStyleBackColor = true;
            this.rdbForm10.CheckedChanged += new System.EventHandler(this.rdbForm5_CheckedChanged);
            // 
            // rdbForm5
            // 
            this.rdbForm5.AutoSize = true;
            this.rdbForm5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbForm5.Location = new System.Drawing.Point(42, 210);
            this.rdbForm5.Name = "rdbForm5";
            this.rdbForm5.Size = new System.Drawing.Size(63, 18);
            this.rdbForm5.TabIndex = 14;
            this.rdbForm5.TabStop = true;
            this.rdbForm5.Text = "FORM 5";
            this.rdbForm5.UseVisualStyleBackColor = true;
            this.rdbForm5.CheckedChanged += new System.EventHandler(this.rdbForm5_CheckedChanged);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(92, 175);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(491, 20);
            this.txtFilePath.TabIndex = 12;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnBrowse.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(611, 173);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(69, 22);
            this.btnBrowse.TabIndex = 11;
            this.btnBrowse.Text = "BROWSE";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(38, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "SELECT";
            // 
            // flUpload
            // 
            this.flUpload.FileName = "openFileDialog1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(38, 237);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "Error Details";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(38, 447);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 16);
            this.label3.TabIndex = 21;
            this.label3.Text = "File Data";
            // 
            // Image3
            // 
            this.Image3.BackColor = System.Drawing.Color.White;
            this.Image3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Image3.Image = ((System.Drawing.Image)(resources.GetObject("Image3.Image")));
            this.Image3.Location = new System.Drawing.Point(342, 100);
            this.Image3.Name = "Image3";
            this.Image3.Size = new System.Drawing.Size(390, 26);
            this.Image3.TabIndex = 23;
            this.Image3.TabStop = false;
            // 
            // Image1
            // 
            this.Image1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Image1.Image = ((System.Drawing.Image)(resources.GetObject("Image1.Image")));
            this.Image1.Location = new System.Drawing.Point(484, 1);
            this.Image1.Name = "Image1";
            this.Image1.Size = new System.Drawing.Size(84, 84);
            this.Image1.TabIndex = 24;
            this.Image1.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.Font = new System.Drawing.Font("Arial", 13.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(343, 124);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(390, 25);
            this.label4.TabIndex = 22;
            this.label4.Text = "Employees\' Provident Fund Organisation";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.Panel1.Location = new System.Drawing.Point(12, 31);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(466, 21);
            this.Panel1.TabIndex = 33;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panel2.Location = new System.Drawing.Point(574, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(466, 21);
            this.panel2.TabIndex = 34;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panel3.Location = new System.Drawing.Point(2, 663);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1046, 10);
            this.panel3.TabIndex = 35;
            // 
            // txtErrorLog
            // 
            this.txtErrorLog.Location = new System.Drawing.Point(37, 254);
            this.txtErrorLog.Name = "txtErrorLog";
            this.txtErrorLog.Size = new System.Drawing.Size(990, 190);
            this.txtErrorLog.TabIndex = 13;
            this.txtErrorLog.Text = "";
            // 
            // pbLoading
            // 
            this.pbLoading.BackgroundImage = global::ValidationToolForEReturn.Properties.Resources.bkgrnd_greydots;
            this.pbLoading.Image = ((System.Drawing.Image)(resources.GetObject("pbLoading.Image")));
            this.pbLoading.Location = new System.Drawing.Point(848, 124);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(103, 104);
            this.pbLoading.TabIndex = 63;
            this.pbLoading.TabStop = false;
            this.pbLoading.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(36, 676);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(255, 15);
            this.label5.TabIndex = 64;
            this.label5.Text = "Error Should be rectified in the textfile.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(36, 691);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(499, 15);
            this.label6.TabIndex = 65;
            this.label6.Text = "In case of bigger file this will take some time .Please wait...............................";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ValidationToolForEReturn.Properties.Resources.bkgrnd_greydots;
            this.ClientSize = new System.Drawing.Size(1031, 732);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pbLoading);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Image3);
            this.Controls.Add(this.Image1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFileData);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.rdbForm3);
            this.Controls.Add(this.rdbForm12);
            this.Controls.Add(this.rdbForm10);
            this.Controls.Add(this.rdbForm5);
            this.Controls.Add(this.txtErrorLog);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "Validation Tool";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Image3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Image1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox txtFileData;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.RadioButton rdbForm3;
        private System.Windows.Forms.RadioButton rdbForm12;
        private System.Windows.Forms.RadioButton rdbForm10;
        private System.Windows.Forms.RadioButton rdbForm5;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog flUpload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.PictureBox Image3;
        public System.Windows.Forms.PictureBox Image1;
        public System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RichTextBox txtErrorLog;
        internal System.Windows.Forms.PictureBox pbLoading;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}

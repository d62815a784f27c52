namespace gui
{
    partial class CAboutBox
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CAboutBox));
            this.lbl_productname = new System.Windows.Forms.Label();
            this.lbl_productversion = new System.Windows.Forms.Label();
            this.lbl_copyright = new System.Windows.Forms.Label();
            this.lbl_companyname = new System.Windows.Forms.Label();
            this.txt_productdescription = new System.Windows.Forms.RichTextBox();
            this.cmd_ok = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_lawrights = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_history = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_productname
            // 
            this.lbl_productname.AutoSize = true;
            this.lbl_productname.Location = new System.Drawing.Point(10, 10);
            this.lbl_productname.Name = "lbl_productname";
            this.lbl_productname.Size = new System.Drawing.Size(73, 13);
            this.lbl_productname.TabIndex = 0;
            this.lbl_productname.Text = "Product name";
            // 
            // lbl_productversion
            // 
            this.lbl_productversion.AutoSize = true;
            this.lbl_productversion.Location = new System.Drawing.Point(10, 30);
            this.lbl_productversion.Name = "lbl_productversion";
            this.lbl_productversion.Size = new System.Drawing.Size(81, 13);
            this.lbl_productversion.TabIndex = 1;
            this.lbl_productversion.Text = "Product version";
            // 
            // lbl_copyright
            // 
            this.lbl_copyright.AutoSize = true;
            this.lbl_copyright.Location = new System.Drawing.Point(10, 50);
            this.lbl_copyright.Name = "lbl_copyright";
            this.lbl_copyright.Size = new System.Drawing.Size(51, 13);
            this.lbl_copyright.TabIndex = 2;
            this.lbl_copyright.Text = "Copyright";
            // 
            // lbl_companyname
            // 
            this.lbl_companyname.AutoSize = true;
            this.lbl_companyname.Location = new System.Drawing.Point(10, 70);
            this.lbl_companyname.Name = "lbl_companyname";
            this.lbl_companyname.Size = new System.Drawing.Size(80, 13);
            this.lbl_companyname.TabIndex = 3;
            this.lbl_companyname.Text = "Company name";
            // 
            // txt_productdescription
            // 
            this.txt_productdescription.Location = new System.Drawing.Point(10, 100);
            this.txt_productdescription.Name = "txt_productdescription";
            this.txt_productdescription.ReadOnly = true;
            this.txt_productdescription.Size = new System.Drawing.Size(427, 90);
            this.txt_productdescription.TabIndex = 5;
            this.txt_productdescription.Text = "Product description";
            // 
            // cmd_ok
            // 
            this.cmd_ok.Location = new System.Drawing.Point(374, 429);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(75, 23);
            this.cmd_ok.TabIndex = 6;
            this.cmd_ok.Text = "OK";
            this.cmd_ok.UseVisualStyleBackColor = true;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_lawrights);
            this.panel1.Controls.Add(this.txt_productdescription);
            this.panel1.Controls.Add(this.lbl_productname);
            this.panel1.Controls.Add(this.lbl_productversion);
            this.panel1.Controls.Add(this.lbl_companyname);
            this.panel1.Controls.Add(this.lbl_copyright);
            this.panel1.Location = new System.Drawing.Point(12, 103);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(450, 320);
            this.panel1.TabIndex = 7;
            // 
            // txt_lawrights
            // 
            this.txt_lawrights.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lawrights.Location = new System.Drawing.Point(10, 200);
            this.txt_lawrights.Name = "txt_lawrights";
            this.txt_lawrights.ReadOnly = true;
            this.txt_lawrights.Size = new System.Drawing.Size(427, 109);
            this.txt_lawrights.TabIndex = 0;
            this.txt_lawrights.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(450, 63);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_history
            // 
            this.cmd_history.Location = new System.Drawing.Point(293, 429);
            this.cmd_history.Name = "cmd_history";
            this.cmd_history.Size = new System.Drawing.Size(75, 23);
            this.cmd_history.TabIndex = 10;
            this.cmd_history.Text = "History";
            this.cmd_history.UseVisualStyleBackColor = true;
            this.cmd_history.Click += new System.EventHandler(this.cmd_history_Click);
            // 
            // CAboutBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 461);
            this.Controls.Add(this.cmd_history);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmd_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(490, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(490, 500);
            this.Name = "CAboutBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Network Analyzer 2";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lbl_productname;
        private System.Windows.Forms.Label lbl_productversion;
        private System.Windows.Forms.Label lbl_copyright;
        private System.Windows.Forms.Label lbl_companyname;
        private System.Windows.Forms.RichTextBox txt_productdescription;
        private System.Windows.Forms.Button cmd_ok;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox txt_lawrights;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button cmd_history;
    }
}

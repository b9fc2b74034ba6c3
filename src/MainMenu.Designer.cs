namespace Obmevex
{
    partial class MainMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenu));
            this.Btn_New = new System.Windows.Forms.Button();
            this.Btn_About = new System.Windows.Forms.Button();
            this.Btn_Exit = new System.Windows.Forms.Button();
            this.Btn_Open = new System.Windows.Forms.Button();
            this.Lbl_Layout = new System.Windows.Forms.Label();
            this.Img_ObmevexLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Img_ObmevexLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_New
            // 
            this.Btn_New.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.Location = new System.Drawing.Point(13, 13);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(266, 110);
            this.Btn_New.TabIndex = 0;
            this.Btn_New.TabStop = false;
            this.Btn_New.Text = "New project";
            this.Btn_New.UseVisualStyleBackColor = false;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // Btn_About
            // 
            this.Btn_About.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_About.BackColor = System.Drawing.Color.Transparent;
            this.Btn_About.Location = new System.Drawing.Point(13, 130);
            this.Btn_About.Name = "Btn_About";
            this.Btn_About.Size = new System.Drawing.Size(266, 99);
            this.Btn_About.TabIndex = 1;
            this.Btn_About.TabStop = false;
            this.Btn_About.Text = "About";
            this.Btn_About.UseVisualStyleBackColor = false;
            this.Btn_About.Click += new System.EventHandler(this.Btn_About_Click);
            // 
            // Btn_Exit
            // 
            this.Btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Exit.Location = new System.Drawing.Point(13, 236);
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Size = new System.Drawing.Size(266, 110);
            this.Btn_Exit.TabIndex = 2;
            this.Btn_Exit.TabStop = false;
            this.Btn_Exit.Text = "Exit";
            this.Btn_Exit.UseVisualStyleBackColor = true;
            this.Btn_Exit.Click += new System.EventHandler(this.Btn_Exit_Click);
            // 
            // Btn_Open
            // 
            this.Btn_Open.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Open.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Open.Location = new System.Drawing.Point(286, 13);
            this.Btn_Open.Name = "Btn_Open";
            this.Btn_Open.Size = new System.Drawing.Size(262, 110);
            this.Btn_Open.TabIndex = 3;
            this.Btn_Open.TabStop = false;
            this.Btn_Open.Text = "Open project";
            this.Btn_Open.UseVisualStyleBackColor = false;
            this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // Lbl_Layout
            // 
            this.Lbl_Layout.AutoSize = true;
            this.Lbl_Layout.Location = new System.Drawing.Point(286, 332);
            this.Lbl_Layout.Name = "Lbl_Layout";
            this.Lbl_Layout.Size = new System.Drawing.Size(70, 13);
            this.Lbl_Layout.TabIndex = 4;
            this.Lbl_Layout.Text = "White Layout";
            this.Lbl_Layout.DoubleClick += new System.EventHandler(this.Lbl_Layout_DoubleClick);
            // 
            // Img_ObmevexLogo
            // 
            this.Img_ObmevexLogo.Location = new System.Drawing.Point(289, 130);
            this.Img_ObmevexLogo.Name = "Img_ObmevexLogo";
            this.Img_ObmevexLogo.Size = new System.Drawing.Size(259, 99);
            this.Img_ObmevexLogo.TabIndex = 5;
            this.Img_ObmevexLogo.TabStop = false;
            // 
            // MainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 358);
            this.ControlBox = false;
            this.Controls.Add(this.Img_ObmevexLogo);
            this.Controls.Add(this.Lbl_Layout);
            this.Controls.Add(this.Btn_Open);
            this.Controls.Add(this.Btn_Exit);
            this.Controls.Add(this.Btn_About);
            this.Controls.Add(this.Btn_New);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainMenu";
            this.Text = "Obmevex v0.1";
            this.Load += new System.EventHandler(this.MainMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Img_ObmevexLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Btn_New;
        private System.Windows.Forms.Button Btn_About;
        private System.Windows.Forms.Button Btn_Exit;
        private System.Windows.Forms.Button Btn_Open;
        private System.Windows.Forms.Label Lbl_Layout;
        private System.Windows.Forms.PictureBox Img_ObmevexLogo;
    }
}

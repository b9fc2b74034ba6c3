namespace Obmevex
{
    partial class NewProject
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewProject));
            this.Btn_Back = new System.Windows.Forms.Button();
            this.Btn_Create = new System.Windows.Forms.Button();
            this.Lbl_Name = new System.Windows.Forms.Label();
            this.Rtb_ProjName = new System.Windows.Forms.RichTextBox();
            this.Lbl_Path = new System.Windows.Forms.Label();
            this.Rtb_ProjDir = new System.Windows.Forms.RichTextBox();
            this.Lbl_Layout = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Btn_Back
            // 
            this.Btn_Back.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Back.Location = new System.Drawing.Point(12, 12);
            this.Btn_Back.Name = "Btn_Back";
            this.Btn_Back.Size = new System.Drawing.Size(167, 38);
            this.Btn_Back.TabIndex = 0;
            this.Btn_Back.Text = "Back to main menu";
            this.Btn_Back.UseVisualStyleBackColor = true;
            this.Btn_Back.Click += new System.EventHandler(this.Btn_Back_Click);
            // 
            // Btn_Create
            // 
            this.Btn_Create.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Create.Location = new System.Drawing.Point(185, 12);
            this.Btn_Create.Name = "Btn_Create";
            this.Btn_Create.Size = new System.Drawing.Size(140, 38);
            this.Btn_Create.TabIndex = 1;
            this.Btn_Create.Text = "Create";
            this.Btn_Create.UseVisualStyleBackColor = true;
            this.Btn_Create.Click += new System.EventHandler(this.Btn_Create_Click);
            // 
            // Lbl_Name
            // 
            this.Lbl_Name.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Name.AutoSize = true;
            this.Lbl_Name.Location = new System.Drawing.Point(12, 57);
            this.Lbl_Name.Name = "Lbl_Name";
            this.Lbl_Name.Size = new System.Drawing.Size(72, 13);
            this.Lbl_Name.TabIndex = 2;
            this.Lbl_Name.Text = "Project name:";
            // 
            // Rtb_ProjName
            // 
            this.Rtb_ProjName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Rtb_ProjName.Location = new System.Drawing.Point(12, 74);
            this.Rtb_ProjName.Multiline = false;
            this.Rtb_ProjName.Name = "Rtb_ProjName";
            this.Rtb_ProjName.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.Rtb_ProjName.Size = new System.Drawing.Size(100, 29);
            this.Rtb_ProjName.TabIndex = 3;
            this.Rtb_ProjName.Text = "Enter a name for your project...";
            this.Rtb_ProjName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Rtb_ProjName_KeyUp);
            // 
            // Lbl_Path
            // 
            this.Lbl_Path.AutoSize = true;
            this.Lbl_Path.Location = new System.Drawing.Point(15, 110);
            this.Lbl_Path.Name = "Lbl_Path";
            this.Lbl_Path.Size = new System.Drawing.Size(81, 13);
            this.Lbl_Path.TabIndex = 4;
            this.Lbl_Path.Text = "At the directory:";
            // 
            // Rtb_ProjDir
            // 
            this.Rtb_ProjDir.Location = new System.Drawing.Point(15, 127);
            this.Rtb_ProjDir.Multiline = false;
            this.Rtb_ProjDir.Name = "Rtb_ProjDir";
            this.Rtb_ProjDir.Size = new System.Drawing.Size(164, 31);
            this.Rtb_ProjDir.TabIndex = 5;
            this.Rtb_ProjDir.Text = "C:\\Obmevex\\Projectname";
            // 
            // Lbl_Layout
            // 
            this.Lbl_Layout.AutoSize = true;
            this.Lbl_Layout.Location = new System.Drawing.Point(332, 12);
            this.Lbl_Layout.Name = "Lbl_Layout";
            this.Lbl_Layout.Size = new System.Drawing.Size(70, 13);
            this.Lbl_Layout.TabIndex = 6;
            this.Lbl_Layout.Text = "White Layout";
            this.Lbl_Layout.DoubleClick += new System.EventHandler(this.Lbl_Layout_DoubleClick);
            // 
            // NewProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 328);
            this.ControlBox = false;
            this.Controls.Add(this.Lbl_Layout);
            this.Controls.Add(this.Rtb_ProjDir);
            this.Controls.Add(this.Lbl_Path);
            this.Controls.Add(this.Rtb_ProjName);
            this.Controls.Add(this.Lbl_Name);
            this.Controls.Add(this.Btn_Create);
            this.Controls.Add(this.Btn_Back);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewProject";
            this.Text = "Obmevex - New project";
            this.Load += new System.EventHandler(this.NewProject_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Btn_Back;
        private System.Windows.Forms.Button Btn_Create;
        private System.Windows.Forms.Label Lbl_Name;
        private System.Windows.Forms.RichTextBox Rtb_ProjName;
        private System.Windows.Forms.Label Lbl_Path;
        private System.Windows.Forms.RichTextBox Rtb_ProjDir;
        private System.Windows.Forms.Label Lbl_Layout;
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obmevex
{
    partial class View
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
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View));
            this.Img_Slide = new System.Windows.Forms.PictureBox();
            this.Img_Back = new System.Windows.Forms.PictureBox();
            this.Img_Fullscr = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Slide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Fullscr)).BeginInit();
            this.SuspendLayout();
            // 
            // Img_Slide
            // 
            this.Img_Slide.Location = new System.Drawing.Point(13, 42);
            this.Img_Slide.Name = "Img_Slide";
            this.Img_Slide.Size = new System.Drawing.Size(987, 439);
            this.Img_Slide.TabIndex = 2;
            this.Img_Slide.TabStop = false;
            // 
            // Img_Back
            // 
            this.Img_Back.Location = new System.Drawing.Point(13, 12);
            this.Img_Back.Name = "Img_Back";
            this.Img_Back.Size = new System.Drawing.Size(91, 23);
            this.Img_Back.TabIndex = 3;
            this.Img_Back.TabStop = false;
            this.Img_Back.Click += new System.EventHandler(this.Img_Back_Click);
            this.Img_Back.MouseEnter += new System.EventHandler(this.Img_Back_MouseEnter);
            this.Img_Back.MouseLeave += new System.EventHandler(this.Img_Back_MouseLeave);
            // 
            // Img_Fullscr
            // 
            this.Img_Fullscr.Location = new System.Drawing.Point(906, 12);
            this.Img_Fullscr.Name = "Img_Fullscr";
            this.Img_Fullscr.Size = new System.Drawing.Size(93, 23);
            this.Img_Fullscr.TabIndex = 4;
            this.Img_Fullscr.TabStop = false;
            this.Img_Fullscr.Click += new System.EventHandler(this.Img_Fullscr_Click);
            this.Img_Fullscr.MouseEnter += new System.EventHandler(this.Img_Fullscr_MouseEnter);
            this.Img_Fullscr.MouseLeave += new System.EventHandler(this.Img_Fullscr_MouseLeave);
            // 
            // View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 493);
            this.Controls.Add(this.Img_Fullscr);
            this.Controls.Add(this.Img_Back);
            this.Controls.Add(this.Img_Slide);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "View";
            this.Text = "View";
            this.Load += new System.EventHandler(this.View_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.View_KeyUp);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.View_MouseUp);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.View_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Slide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Fullscr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private PictureBox Img_Slide;
        private PictureBox Img_Back;
        private PictureBox Img_Fullscr;
    }
}

/*
 * A borderless slide viewer window that shows one image per slide. It reads each slide's image
 * path from a per-slide project text file under ProjDir. Load sizes the window from the primary
 * screen and lays out the back button, fullscreen button and slide picture. It applies the dark
 * palette if asked, shows slide 1, and starts a thread that forces garbage collection until
 * CanRemoveMem is cleared. Arrow and Backspace keys change slides, Escape or a right click shows
 * the buttons, and a middle click hides them.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Obmevex
{
    public partial class View : Form
    {
        bool BlackLayout;
        /// <summary>
        /// BlkLyt picks the dark palette. ProjLoc is joined to file names with no separator added,
        /// so it must end in one: "C:\p\" gives "C:\p\Slide1.diaaproj".
        /// </summary>
        public View(bool BlkLyt, string ProjLoc)
        {
            InitializeComponent();
            BlackLayout = BlkLyt;
            this.ProjDir = ProjLoc;
        }
        //Events/////////////////////////////////////////////////
        private void View_Load(object sender, EventArgs e)
        {
            int ScreenWidth = Screen.PrimaryScreen.Bounds.Width;
            int ScreenHeight = Screen.PrimaryScreen.Bounds.Height;
            MaximumSize = new Size(ScreenWidth, ScreenHeight);
            // On a 1920x1080 screen this gives a 480x270 minimum and, below, a 960x540 starting
            // size.
            MinimumSize = new Size(ScreenWidth / 4, ScreenHeight / 4);

            Size = new Size(ScreenWidth / 2, ScreenHeight / 2);
            CenterToScreen();

            // RelocateControls sizes everything from the form's Height and Width, so it must run
            // after Size is set.
            RelocateControls();
            Img_Slide.SizeMode = PictureBoxSizeMode.Zoom;
            Img_Back.SizeMode = PictureBoxSizeMode.Zoom;
            Img_Fullscr.SizeMode = PictureBoxSizeMode.Zoom;

            if (BlackLayout == true)
            {
                BackColor = Color.FromArgb(255, 100, 100, 100);
                Img_Back.BackColor = Color.FromArgb(255, 150, 150, 150);
                Img_Fullscr.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
            try
            {
                // Only the text after the first '=' is used as the image path, so
                // "Image=C:\a=b.png" yields "C:\a=b.png". A missing file, a file with no '='
                // (index 1 out of range) or an unreadable image all land in the catch and leave
                // the slide blank.
                Img_Slide.Image = Image.FromFile(System.IO.File.ReadAllText(ProjDir + "Slide" + SlidesNumber + ".diaaproj").Split(new[] { '=' }, 2)[1]);
            }
            catch
            {
                Img_Slide.Image = null;
            }
            // The thread loops until CanRemoveMem turns false, which happens in Img_Back_Click or
            // View_FormClosed.
            new Thread(RemoveMem).Start();
        }
        private void Img_Back_Click(object sender, EventArgs e)
        {
            Hide();
            // ShowDialog blocks until the Edit window closes; only then is the memory loop stopped
            // and this form closed.
            new Edit(BlackLayout, false, ProjDir + "Name.diaaproj").ShowDialog();
            CanRemoveMem = false;
            Close();
        }
        private void Img_Fullscr_Click(object sender, EventArgs e)
        {
            // fullscr is true while the window fills the screen, so this branch restores the
            // windowed size. It uses WorkingArea, which excludes the taskbar, unlike the Bounds
            // used in View_Load.
            if (fullscr == true)
            {
                MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                MinimumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width / 4, Screen.PrimaryScreen.WorkingArea.Height / 4);
                Size = new Size(Screen.PrimaryScreen.WorkingArea.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2);
                CenterToScreen();
                RelocateControls();
                // RelocateControls has just set this same icon; the line after it records the new
                // state.
                Img_Fullscr.Image = Properties.Resources.FullscrIconFinal;
                fullscr = false;
            }
            else if (fullscr == false)
            {
                Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                Location = new Point(0, 0);
                RelocateControls();
                // The icon shows the action the next click will take.
                Img_Fullscr.Image = Properties.Resources.SmallerScreenFinal;
                fullscr = true;
            }
        }
        private void View_KeyUp(object sender, KeyEventArgs e)
        {
            // Right moves forward; Left and Backspace both move back.
            if (e.KeyCode == Keys.Right)
            {
                NextSlide();
            }
            else if (e.KeyCode == Keys.Left)
            {
                PrevSlide();
            }
            else if (e.KeyCode == Keys.Back)
                PrevSlide();
            else if (e.KeyCode == Keys.Escape)
            {
                ShowUI();
            }
        }
        private void View_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                HideUI();
            }
            else if (e.Button == MouseButtons.Right)
                ShowUI();
        }
        private void View_FormClosed(object sender, FormClosedEventArgs e)
        {
            // However the window is closed, this ends the RemoveMem loop with it.
            CanRemoveMem = false;
        }
        private void Img_Back_MouseEnter(object sender, EventArgs e)
        {
            if (BlackLayout == true)
            {
                Img_Back.BackColor = Color.Transparent;
            }
            else
            {
                Img_Back.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
        }
        private void Img_Fullscr_MouseEnter(object sender, EventArgs e)
        {
            if (BlackLayout == true)
            {
                Img_Fullscr.BackColor = Color.Transparent;
            }
            else
            {
                Img_Fullscr.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
        }
        private void Img_Back_MouseLeave(object sender, EventArgs e)
        {
            if (BlackLayout == true)
            {
                Img_Back.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
            else
            {
                Img_Back.BackColor = Color.Transparent;
            }
        }
        private void Img_Fullscr_MouseLeave(object sender, EventArgs e)
        {
            if (BlackLayout == true)
            {
                Img_Fullscr.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
            else
            {
                Img_Fullscr.BackColor = Color.Transparent;
            }
        }

        //Functions//////////////////////////////////
        private void RelocateControls()
        {
            Img_Back.Image = Properties.Resources.BackIconFinal;
            // The buttons are squares one fifteenth of the form height, so a 540-pixel-tall form
            // gets 36x36 buttons. The slide fills everything below them.
            Img_Back.Size = new Size(Height / 15, Height / 15);
            Img_Back.Location = new Point(0, 0);
            Img_Fullscr.Image = Properties.Resources.FullscrIconFinal;
            Img_Fullscr.Size = new Size(Height / 15, Height / 15);
            Img_Fullscr.Location = new Point(Width - Img_Fullscr.Width, 0);
            Img_Slide.Size = new Size(Width, Height - Img_Back.Height);
            Img_Slide.Location = new Point(0, Img_Back.Height);
        }
        private void NextSlide()
        {
            // There is no upper bound. Stepping past the last slide file makes ReadAllText throw,
            // and the slide goes blank while the counter keeps rising.
            SlidesNumber++;
            try
            {
                Img_Slide.Image = Image.FromFile(System.IO.File.ReadAllText(ProjDir + "Slide" + SlidesNumber + ".diaaproj").Split(new[] { '=' }, 2)[1]);
            }
            catch
            {
                Img_Slide.Image = null;
            }
        }
        private void PrevSlide()
        {
            // Slide numbering starts at 1. On slide 1 the counter stays put and the same slide is
            // reloaded.
            if (SlidesNumber != 1)
            {
                SlidesNumber--;
            }
            try
            {
                Img_Slide.Image = Image.FromFile(System.IO.File.ReadAllText(ProjDir + "Slide" + SlidesNumber + ".diaaproj").Split(new[] { '=' }, 2)[1]);
            }
            catch
            {
                Img_Slide.Image = null;
            }
        }
        private void HideUI()
        {
            Img_Back.Hide();
            Img_Fullscr.Hide();
            Img_Back.Enabled = false;
            Img_Fullscr.Enabled = false;
            // With the buttons hidden, the slide takes the whole form; ShowUI puts back the layout
            // RelocateControls uses.
            Img_Slide.Size = new Size(Width, Height);
            Img_Slide.Location = new Point(0, 0);
        }
        private void ShowUI()
        {
            Img_Back.Show();
            Img_Fullscr.Show();
            Img_Back.Enabled = true;
            Img_Fullscr.Enabled = true;
            Img_Slide.Size = new Size(Width, Height - Img_Back.Height);
            Img_Slide.Location = new Point(0, Img_Back.Height);
        }
        //Thread//////////////////////////////////
        private void RemoveMem()
        {
            Thread.Sleep(5000);
            // Runs until Img_Back_Click or the closing of the form clears CanRemoveMem. After a
            // 5 s delay it forces a collection every second.
            while (CanRemoveMem == true)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Thread.Sleep(1000);
            }
        }

        //var/////////////////////////////////////
        int SlidesNumber = 1;
        /// <summary>
        /// Tracks the Img_Fullscr_Click toggle state; it starts false because View_Load opens the
        /// window at half size.
        /// </summary>
        bool fullscr = false;
        /// <summary>
        /// Written on the UI thread and read by the RemoveMem loop on its own thread.
        /// </summary>
        bool CanRemoveMem = true;
        /// <summary>
        /// Prefix for every project file name this form opens, including Name.diaaproj passed to
        /// Edit.
        /// </summary>
        string ProjDir;
    }
}

/*
 * Start screen sized from the primary screen, with a worker thread that keeps its four buttons,
 * logo and layout label in a grid. Each handoff hides this form and waits on the next form's modal
 * dialog. Only then does it clear ThreadShouldGoOn, which the worker polls, and close. BlackLayout
 * is toggled by double-clicking the label and is passed on so NewProject or Edit starts in the
 * same colours.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Obmevex
{
    public partial class MainMenu : Form
    {
        /// <summary>
        /// Polled once per pass by ResizeThread; clearing it lets the loop end after its current
        /// sleep.
        /// </summary>
        bool ThreadShouldGoOn = true;
        bool BlackLayout = false;

        public MainMenu()
        {
            InitializeComponent();
        }

        private void MainMenu_Load(object sender, EventArgs e)
        {
            // With a 1920x1080 primary screen the form may range from 480x270 to full screen and
            // starts at 960x540, centred.
            int ScreenWidth = Screen.PrimaryScreen.Bounds.Width;
            int ScreenHeight = Screen.PrimaryScreen.Bounds.Height;

            this.MaximumSize = new Size(ScreenWidth, ScreenHeight);
            this.MinimumSize = new Size(ScreenWidth / 4, ScreenHeight / 4);
            Size = new Size(ScreenWidth / 2, ScreenHeight / 2);
            CenterToScreen();

            // The worker changes controls only through Invoke, so every layout step runs on the UI
            // thread.
            new Thread(ResizeThread).Start();

            Btn_New.FlatStyle = FlatStyle.Flat;
            Btn_New.FlatAppearance.BorderSize = 0;
            Btn_Open.FlatStyle = FlatStyle.Flat;
            Btn_Open.FlatAppearance.BorderSize = 0;
            Btn_About.FlatStyle = FlatStyle.Flat;
            Btn_About.FlatAppearance.BorderSize = 0;
            Btn_Exit.FlatStyle = FlatStyle.Flat;
            Btn_Exit.FlatAppearance.BorderSize = 0;

            Img_ObmevexLogo.Image = Properties.Resources.ObmevexIconFinal;
            Img_ObmevexLogo.SizeMode = PictureBoxSizeMode.Zoom;
        }

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Every half second lays out a three-column grid from the form's size. For a 960x540 form
        /// each cell is 320x180: New at (0,0), Open at (320,0), About at (0,180) and the logo at
        /// (320,180). Exit is shortened by the label height, say 13, to 167, and is placed at
        /// y=540-167-13=360.
        /// </summary>
        private void ResizeThread()
        {
            // Any exception from an Invoke ends the loop and the thread without a message.
            try
            {
                while (ThreadShouldGoOn)
                {
                    Invoke(new Action(() => Btn_New.Size = new Size(this.Width / 3, this.Height / 3)));
                    Invoke(new Action(() => Btn_New.Location = new Point(0, 0)));
                    Invoke(new Action(() => Btn_Open.Size = new Size(this.Width / 3, this.Height / 3)));
                    Invoke(new Action(() => Btn_Open.Location = new Point(Btn_New.Width, 0)));
                    Invoke(new Action(() => Btn_About.Size = new Size(this.Width / 3, this.Height / 3)));
                    Invoke(new Action(() => Btn_About.Location = new Point(0, Btn_New.Height)));
                    Invoke(new Action(() => Btn_Exit.Size = new Size(this.Width / 3, (this.Height / 3) - Lbl_Layout.Height)));
                    Invoke(new Action(() => Btn_Exit.Location = new Point(0, this.Height - Btn_Exit.Height - Lbl_Layout.Height)));
                    Invoke(new Action(() => Lbl_Layout.Location = new Point(0, this.Height - Lbl_Layout.Height)));
                    Invoke(new Action(() => Img_ObmevexLogo.Size = new Size(this.Width / 3, this.Height / 3)));
                    Invoke(new Action(() => Img_ObmevexLogo.Location = new Point(Btn_About.Width, Btn_About.Location.Y)));
                    Thread.Sleep(500);
                }
            }
            catch (Exception) { }
        }

        private void Btn_New_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks here until NewProject closes, so the thread is stopped and this
            // form closed only afterwards.
            Hide();
            new NewProject(BlackLayout).ShowDialog();
            ThreadShouldGoOn = false;
            Close();
        }

        private void Btn_Open_Click(object sender, EventArgs e)
        {
            // The filter matches only files named exactly Name.diaaproj, the file NewProject
            // writes into each project folder. Cancelling leaves the menu as it was.
            OpenFileDialog ofd1 = new OpenFileDialog
            {
                DefaultExt = "diaaproj",
                CheckFileExists = true,
                Title = "Choose a file...",
                Filter = "Obmevex Projects|Name.diaaproj",
                FileName = "",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
            };

            if (ofd1.ShowDialog() == DialogResult.OK)
            {
                Hide();
                new Edit(BlackLayout, true, ofd1.FileName).ShowDialog();
                ThreadShouldGoOn = false;
                Close();
            }
        }

        private void Btn_About_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This program works as a presentation program.\n\nThis application was made by SOLVIVIA.\n© 2017 SOLVIVIA", "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Lbl_Layout_DoubleClick(object sender, EventArgs e)
        {
            // Color.Empty and Transparent undo the grey backgrounds that the other branch sets.
            if (BlackLayout)
            {
                this.BackColor = Color.Empty;
                BlackLayout = false;
                Btn_New.BackColor = Color.Transparent;
                Btn_Open.BackColor = Color.Transparent;
                Btn_About.BackColor = Color.Transparent;
                Btn_Exit.BackColor = Color.Transparent;
                Lbl_Layout.Text = "White Layout";
            }
            else if (!BlackLayout)
            {
                this.BackColor = Color.FromArgb(255, 100, 100, 100);
                BlackLayout = true;
                Btn_New.BackColor = Color.FromArgb(255, 150, 150, 150);
                Btn_Open.BackColor = Color.FromArgb(255, 150, 150, 150);
                Btn_About.BackColor = Color.FromArgb(255, 150, 150, 150);
                Btn_Exit.BackColor = Color.FromArgb(255, 150, 150, 150);
                Lbl_Layout.Text = "Dark Layout";
            }
        }
    }
}

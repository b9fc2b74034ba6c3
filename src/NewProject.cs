/*
 * Collects a project name and folder, creates the folder with its starting project files and hands
 * the name file to Edit. Like MainMenu, it runs a polling worker thread that lays out the controls
 * from the form's size. The thread is stopped through ThreadShouldGoOn once a modal handoff
 * returns. The colour scheme arrives through the constructor and can be toggled here.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Obmevex
{
    public partial class NewProject : Form
    {
        bool ThreadShouldGoOn = true;
        bool BlackLayout = false;

        /// <summary>
        /// BlkLyt carries the caller's colour scheme; Load applies it.
        /// </summary>
        public NewProject(bool BlkLyt)
        {
            InitializeComponent();
            BlackLayout = BlkLyt;
        }

        private void NewProject_Load(object sender, EventArgs e)
        {
            // For a 1920x1080 screen the form ranges from 480x270 to 960x540 and starts at
            // 640x360.
            int ScreenWidth = Screen.PrimaryScreen.Bounds.Width;
            int ScreenHeight = Screen.PrimaryScreen.Bounds.Height;

            this.MaximumSize = new Size(ScreenWidth / 2, ScreenHeight / 2);
            this.MinimumSize = new Size(ScreenWidth / 4, ScreenHeight / 4);
            Size = new Size(ScreenWidth / 3, ScreenHeight / 3);
            CenterToScreen();

            new Thread(ResizeThread).Start();

            // Replaces the designer placeholder with a path under the user's documents folder
            // until the first key release in the name box.
            Rtb_ProjDir.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Obmevex\\ProjectName";

            Btn_Back.FlatStyle = FlatStyle.Flat;
            Btn_Back.FlatAppearance.BorderSize = 0;
            Btn_Create.FlatStyle = FlatStyle.Flat;
            Btn_Create.FlatAppearance.BorderSize = 0;

            if (BlackLayout)
            {
                this.BackColor = Color.FromArgb(255, 100, 100, 100);
                Btn_Back.BackColor = Color.FromArgb(255, 150, 150, 150);
                Btn_Create.BackColor = Color.FromArgb(255, 150, 150, 150);
                Lbl_Layout.Text = "Dark Layout";
            }
        }

        private void Btn_Back_Click(object sender, EventArgs e)
        {
            // Opens a new MainMenu modally rather than returning to an earlier one. This form
            // stays hidden until that menu closes, then stops its thread and closes.
            Hide();
            new MainMenu().ShowDialog();
            ThreadShouldGoOn = false;
            Close();
        }

        /// <summary>
        /// Every 100 ms stacks the controls top to bottom. For a 640x360 form, Back and Create are
        /// 213x90 side by side and the name label sits at y=90. Each text box spans the full width
        /// at 45 high below its label, and the layout label is pinned to the bottom edge.
        /// </summary>
        private void ResizeThread()
        {
            // Any exception from an Invoke ends the loop silently.
            try
            {
                while (ThreadShouldGoOn)
                {
                    Invoke(new Action(() => Btn_Back.Size = new Size(this.Width / 3, this.Height / 4)));
                    Invoke(new Action(() => Btn_Back.Location = new Point(0, 0)));
                    Invoke(new Action(() => Btn_Create.Size = new Size(this.Width / 3, this.Height / 4)));
                    Invoke(new Action(() => Btn_Create.Location = new Point(Btn_Back.Width, 0)));

                    Invoke(new Action(() => Lbl_Name.Location = new Point(0, Btn_Back.Height)));
                    // Set on every pass, so both boxes keep Arial 15 at any size.
                    Invoke(new Action(() => Rtb_ProjName.Font = new Font("Arial", 15)));
                    Invoke(new Action(() => Rtb_ProjName.Size = new Size(this.Width, this.Height / 8)));
                    Invoke(new Action(() => Rtb_ProjName.Location = new Point(0, (Lbl_Name.Location.Y + Lbl_Name.Height))));

                    Invoke(new Action(() => Lbl_Path.Location = new Point(0, Rtb_ProjName.Location.Y + Rtb_ProjName.Height)));
                    Invoke(new Action(() => Rtb_ProjDir.Font = new Font("Arial", 15)));
                    Invoke(new Action(() => Rtb_ProjDir.Size = new Size(this.Width, this.Height / 8)));
                    Invoke(new Action(() => Rtb_ProjDir.Location = new Point(0, (Lbl_Path.Location.Y + Lbl_Path.Height))));
                    Invoke(new Action(() => Lbl_Layout.Location = new Point(0, this.Height - Lbl_Layout.Height)));

                    Thread.Sleep(100);
                }
            }
            catch (Exception) { }
        }

        private void Btn_Create_Click(object sender, EventArgs e)
        {
            CreateNewProject();
        }

        private void CreateNewProject()
        {
            // An existing folder is never written into. A 1 is appended and Create must be pressed
            // again, so ...\Obmevex\Demo becomes ...\Obmevex\Demo1.
            if (Directory.Exists(Rtb_ProjDir.Text))
            {
                MessageBox.Show("Hi, this directory already exists.");
                Rtb_ProjDir.Text += "1";
            }
            else
            {
                // Both buttons are off while the confirmation is open; answering No skips straight
                // to the re-enable at the end.
                Btn_Create.Enabled = false;
                Btn_Back.Enabled = false;
                DialogResult q = MessageBox.Show("Are you sure you want to create this project?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (q == DialogResult.Yes)
                {
                    // The name and path boxes are locked too, so the text used below stays as
                    // confirmed.
                    Btn_Create.Enabled = false;
                    Btn_Back.Enabled = false;
                    Rtb_ProjName.Enabled = false;
                    Rtb_ProjDir.Enabled = false;
                    try
                    {
                        // For ...\Obmevex\Demo this makes the folder plus Name.diaaproj with the
                        // typed name, SlidesCount.diaaproj with 1 and Slide1.diaaproj with
                        // imgsrc=.
                        Directory.CreateDirectory(Rtb_ProjDir.Text);
                        File.WriteAllText(Rtb_ProjDir.Text + "\\Name.diaaproj", Rtb_ProjName.Text);
                        File.WriteAllText(Rtb_ProjDir.Text + "\\SlidesCount.diaaproj", "1");
                        File.WriteAllText(Rtb_ProjDir.Text + "\\Slide1.diaaproj", "imgsrc=");
                        Hide();
                        // Edit gets the Name.diaaproj path, the same file MainMenu's open dialog
                        // selects.
                        new Edit(BlackLayout, true, Rtb_ProjDir.Text + "\\Name.diaaproj").ShowDialog();
                        ThreadShouldGoOn = false;
                        Close();
                    }
                    catch (Exception error)
                    {
                        // A folder that can't be made, such as one named like an existing file, is
                        // reported and the fields come back below.
                        MessageBox.Show("Uh oh, something has broken! Please try again. Error:\n\n" + error);
                    }
                }

                // Runs after No, after a caught error, and also after the Edit dialog returns and
                // Close has been called.
                Btn_Create.Enabled = true;
                Btn_Back.Enabled = true;
                Rtb_ProjName.Enabled = true;
                Rtb_ProjDir.Enabled = true;
            }
        }

        private void Rtb_ProjName_KeyUp(object sender, KeyEventArgs e)
        {
            // The path follows the name on every key release and overwrites any path typed by
            // hand. An empty name gives the Obmevex folder itself.
            Rtb_ProjDir.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Obmevex\\" + Rtb_ProjName.Text;
        }

        /// <summary>
        /// Same toggle as MainMenu's, applied to this form's two buttons.
        /// </summary>
        private void Lbl_Layout_DoubleClick(object sender, EventArgs e)
        {
            if (BlackLayout)
            {
                this.BackColor = Color.Empty;
                BlackLayout = false;
                Btn_Back.BackColor = Color.Transparent;
                Btn_Create.BackColor = Color.Transparent;
                Lbl_Layout.Text = "White Layout";
            }
            else if (!BlackLayout)
            {
                this.BackColor = Color.FromArgb(255, 100, 100, 100);
                BlackLayout = true;
                Btn_Back.BackColor = Color.FromArgb(255, 150, 150, 150);
                Btn_Create.BackColor = Color.FromArgb(255, 150, 150, 150);
                Lbl_Layout.Text = "Dark Layout";
            }
        }
    }
}

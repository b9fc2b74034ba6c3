/*
 * A borderless WinForms editor for a slide project kept as plain text files in one directory:
 * Name.diaaproj holds the project name, SlidesCount.diaaproj the slide count, and each
 * SlideN.diaaproj a single "imgsrc=<path>" line. On load the form reads the name and count, makes
 * the project directory the process's current directory so relative image paths resolve, and shows
 * slide 1. Typing a slide number switches slides and creates any missing slide files. Typing or
 * browsing for an image path rewrites that slide's file. Every layout step is derived from the
 * form's current size by RelocateControls.
 */
namespace Obmevex {
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.IO;
    using System.Text.RegularExpressions;
    using Obmevex.Properties;

    public class Edit : Form {
        /// <summary>
        /// Project directory with its trailing separator; every project file path is built by
        /// appending a file name to it.
        /// </summary>
        private string ProjDirRead;
        /// <summary>
        /// True while the dark colours are shown; the hover handlers read it to decide which colour
        /// is the resting one and which is the highlight.
        /// </summary>
        private bool BlackLayout;
        private bool ShowOpenMsg;
        /// <summary>
        /// Whether the form currently fills the screen's working area; only Img_Fullscr_Click reads
        /// and flips it.
        /// </summary>
        private bool fullscr = false;
        /// <summary>
        /// In-memory copy of SlidesCount.diaaproj; Rtb_CurSld_KeyUp raises it as it creates new
        /// slide files.
        /// </summary>
        private int SlidesNumber;
        private string ProjName;

        private RichTextBox Rtb_CurSld;
        private Label Lbl_CurSld;
        private Label Lbl_Layout;
        private Label Lbl_Img;
        private RichTextBox Rtb_CurSldImg;
        private PictureBox Img_Slide;
        private PictureBox Img_Minimalize;
        private PictureBox Img_Play;
        private PictureBox Img_Back;
        private PictureBox Img_Fullscr;
        private PictureBox Img_Search;
        private System.ComponentModel.IContainer components = null;

        public Edit(bool BlkLyt, bool ShowOpenMessage, string ProjLocRead) {
            this.InitializeComponent();
            // Cuts the file name off the end of the path and keeps the trailing '\' or '/', so file
            // names can be appended directly. For example "C:\Proj\Name.diaaproj" becomes
            // "C:\Proj\" and "/home/proj/Name.diaaproj" becomes "/home/proj/".
            this.ProjDirRead = ProjLocRead.Replace(ProjLocRead.Split('\\', '/').Last(), string.Empty);
            this.BlackLayout = BlkLyt;
            this.ShowOpenMsg = ShowOpenMessage;
        }

        /// <summary>
        /// Sizes the form from the primary screen's full bounds. For example, on a 1920x1080 screen
        /// it may grow to the full screen, shrink to 480x270, and opens at 960x540, centred.
        /// </summary>
        private void Edit_Load(object sender, EventArgs e) {
            int ScreenWidth = Screen.PrimaryScreen.Bounds.Width;
            int ScreenHeight = Screen.PrimaryScreen.Bounds.Height;

            this.MaximumSize = new Size(ScreenWidth, ScreenHeight);
            this.MinimumSize = new Size(ScreenWidth / 4, ScreenHeight / 4);
            this.Size = new Size(ScreenWidth / 2, ScreenHeight / 2);
            this.CenterToScreen();
            // RelocateControls derives every position from Width and Height, so it has to run
            // after the size is set.
            this.RelocateControls();

            // Zoom scales each icon to fit its box while keeping its aspect ratio.
            Img_Minimalize.SizeMode = PictureBoxSizeMode.Zoom;
            Img_Play.SizeMode = PictureBoxSizeMode.Zoom;
            Img_Back.SizeMode = PictureBoxSizeMode.Zoom;
            Img_Fullscr.SizeMode = PictureBoxSizeMode.Zoom;
            Img_Search.SizeMode = PictureBoxSizeMode.Zoom;

            if (this.ProjDirRead != null) {
                try {
                    this.ProjName = File.ReadAllText($"{this.ProjDirRead}Name.diaaproj");
                    // int.Parse throws on a count that is not a number; the outer catch handles
                    // that like any other read failure.
                    this.SlidesNumber = int.Parse(File.ReadAllText($"{this.ProjDirRead}SlidesCount.diaaproj"));
                    
                    // Image paths chosen inside the project are stored relative to it (see
                    // Img_Search_Click), and Image.FromFile resolves those against the current
                    // directory.
                    Directory.SetCurrentDirectory(this.ProjDirRead);
                    if (this.ShowOpenMsg) {
                        MessageBox.Show($"This project is being opened: {this.ProjName}\nWhich has {this.SlidesNumber} slide(s).");
                    }
                    this.Text = $"Obmevex - Edit ({this.ProjName})";

                    this.Rtb_CurSld.Text = "1";
                    // Split with a limit of 2 keeps any later '=' inside the path:
                    // "imgsrc=a=b.png" gives "a=b.png". A line with no '=' makes [1] throw, which
                    // the outer catch handles.
                    this.Rtb_CurSldImg.Text = File.ReadAllText($"{this.ProjDirRead}Slide{this.Rtb_CurSld.Text}.diaaproj").Split(new[] { '=' }, 2)[1];

                    // The inner try means a missing or unreadable image only blanks the slide
                    // instead of abandoning the whole project.
                    try {
                        this.Img_Slide.BackgroundImage = Image.FromFile(this.Rtb_CurSldImg.Text);
                    }
                    catch {
                        this.Img_Slide.BackgroundImage = null; 
                    }
                }
                catch (Exception error) {
                    // Any failure while reading the project hides this form and shows MainMenu
                    // modally; this form closes only once the menu is closed.
                    MessageBox.Show("Uh oh, something has broken! Please try again. Error:\n\n" + error);
                    this.Hide();
                    new MainMenu().ShowDialog();
                    this.Close();
                }
            }
            else {
                MessageBox.Show("No projname!!! Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // These greys match the dark branch of Lbl_Layout_DoubleClick and the hover handlers.
            if(this.BlackLayout) {
                this.BackColor = Color.FromArgb(255, 100, 100, 100);
                this.Img_Minimalize.BackColor = Color.FromArgb(255, 150, 150, 150);
                this.Img_Play.BackColor = Color.FromArgb(255, 150, 150, 150);
                this.Img_Back.BackColor = Color.FromArgb(255, 150, 150, 150);
                this.Img_Fullscr.BackColor = Color.FromArgb(255, 150, 150, 150);
                this.Img_Search.BackColor = Color.FromArgb(255, 150, 150, 150);

                this.Lbl_Layout.Text = "Dark Layout";
            }
        }

        /// <summary>
        /// ShowDialog blocks until MainMenu closes, so this form stays hidden but alive until then.
        /// </summary>
        private void Img_Back_Click(object sender, EventArgs e) {
            this.Hide();
            new MainMenu().ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Restoring uses the working area, which leaves out the taskbar, while Edit_Load uses the
        /// full screen bounds.
        /// </summary>
        private void Img_Fullscr_Click(object sender, EventArgs e) {
            if (this.fullscr) {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.MinimumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width / 4, Screen.PrimaryScreen.WorkingArea.Height / 4);
                this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2);
                this.CenterToScreen();
                this.RelocateControls();

		        // RelocateControls always resets this icon to the full-screen one, so the swap has
		        // to come after that call.
		        Img_Fullscr.Image = Resources.FullscrIconFinal;
                this.fullscr = false;
            }
            else if (this.fullscr == false) {
                // Only Size and Location change here. MaximumSize keeps its earlier value, which
                // is never smaller than the working area.
                this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.Location = new Point(0, 0);
                this.RelocateControls();

		        Img_Fullscr.Image = Resources.SmallerScreenFinal;
                this.fullscr = true;
            }
        }

        /// <summary>
        /// Lays out all controls from the form's current size. Icons are squares with a side of
        /// Height/10. Example at 960x540: each icon is 54x54, Back sits at x=0, Fullscr at x=906,
        /// Minimalize at 852 and Play at 798. The slide-number box is 96 wide and the image box 192
        /// wide.
        /// </summary>
        private void RelocateControls() {
            this.Img_Back.Image = Resources.BackIconFinal;
            // The first assignment sets the height. The second reuses that height as the width,
            // which makes the box square.
            this.Img_Back.Size = new Size(0, this.Height / 10);
            this.Img_Back.Size = new Size(this.Img_Back.Height, this.Height / 10);
            this.Img_Back.Location = new Point(0, 0);

            this.Img_Fullscr.Image = Resources.FullscrIconFinal;
            this.Img_Fullscr.Size = new Size(0, this.Height / 10);
            this.Img_Fullscr.Size = new Size(this.Img_Fullscr.Height, this.Height / 10);
            this.Img_Fullscr.Location = new Point(this.Width - this.Img_Fullscr.Width, 0);           

            // The slide-number label and box sit 1px to the right of the Back icon. The box fills
            // the rest of the top row's height below the label.
            this.Lbl_CurSld.Location = new Point(this.Img_Back.Width + 1, 0);
            this.Rtb_CurSld.Size = new Size(this.Width / 10, this.Height / 10 - this.Lbl_CurSld.Height);
            this.Rtb_CurSld.Location = new Point(this.Img_Back.Width + 1, this.Lbl_CurSld.Height + 1);
            
                
            this.Img_Minimalize.Image = Resources.MinimalizeIconFinal;
            this.Img_Minimalize.Size = new Size(0, this.Height / 10);
            this.Img_Minimalize.Size = new Size(this.Img_Minimalize.Height, this.Height / 10);
            // Minimalize and then Play are chained leftward from Fullscr, so Fullscr must be
            // placed before them.
            this.Img_Minimalize.Location = new Point((this.Img_Fullscr.Location.X - this.Img_Minimalize.Width), 0);                     

            this.Img_Play.Image = Resources.PlayIconFinal;
            this.Img_Play.Size = new Size(0, this.Height / 10);
            this.Img_Play.Size = new Size(this.Img_Play.Height, this.Height / 10);
            this.Img_Play.Location = new Point(this.Img_Minimalize.Location.X - this.Img_Play.Width, 0);                      

            this.Lbl_Layout.Location = new Point(0, this.Height - this.Lbl_Layout.Height);

            // The image label and box start where the slide-number box ends, so that box must be
            // sized and placed first.
            this.Lbl_Img.Location = new Point(this.Rtb_CurSld.Location.X + this.Rtb_CurSld.Width, 0);
            this.Rtb_CurSldImg.Size = new Size(this.Width / 5, this.Height / 10 - this.Lbl_Img.Height);
            this.Rtb_CurSldImg.Location = new Point(this.Rtb_CurSld.Location.X + this.Rtb_CurSld.Width, this.Lbl_Img.Height + 1);

            // The slide area spans the full width, between the top icon row and the layout label
            // at the bottom.
            this.Img_Slide.Size = new Size(this.Width, this.Height - this.Img_Back.Height - this.Lbl_Layout.Height);
            this.Img_Slide.Location = new Point(0, this.Img_Back.Height); 

            this.Img_Search.Image = Resources.SearchIconFinal;
            this.Img_Search.Size = new Size(this.Rtb_CurSldImg.Height, this.Rtb_CurSldImg.Height);
            this.Img_Search.Location = new Point(this.Rtb_CurSldImg.Location.X + this.Rtb_CurSldImg.Width, this.Lbl_Img.Height);
        }

        /// <summary>
        /// Runs on every key release, so partial input counts too. With 3 slides, typing "12" first
        /// selects "1", then "12", which creates slides 4 through 12.
        /// </summary>
        private void Rtb_CurSld_KeyUp(object sender, KeyEventArgs e) {
            if(this.Rtb_CurSld.Text != string.Empty) {
                // Strips every non-digit. If nothing is left, for example after "abc", the box is
                // emptied and nothing else happens.
                this.Rtb_CurSld.Text = Regex.Replace(this.Rtb_CurSld.Text, @"\D", string.Empty);

                if (this.Rtb_CurSld.Text == string.Empty) {
                    return;
                }

                // Leading zeros don't count toward the four-digit limit. "012345" trims to five
                // digits, so the text is cut to "0123", which is slide 123.
                if (this.Rtb_CurSld.Text.TrimStart('0').Length > 4) {
                    this.Rtb_CurSld.Text = this.Rtb_CurSld.Text.Remove(4);

                    MessageBox.Show("Slides count can't be higher than 9999!");
                }

                // Rewriting Text can move the caret, so it is put back at the end to let typing
                // continue.
                this.Rtb_CurSld.Select(this.Rtb_CurSld.Text.Length, 0);

                // The new count is written first, then one empty slide file per missing number.
                // With a count of 3 and input 5, Slide4 and Slide5 are created and SlidesNumber
                // ends at 5.
                if (int.Parse(this.Rtb_CurSld.Text) > this.SlidesNumber) {
                    File.WriteAllText($"{this.ProjDirRead}SlidesCount.diaaproj", int.Parse(this.Rtb_CurSld.Text).ToString());

                    while (int.Parse(this.Rtb_CurSld.Text) > this.SlidesNumber) {
                        File.WriteAllText($"{this.ProjDirRead}Slide{this.SlidesNumber + 1}.diaaproj", "imgsrc=");
                        this.SlidesNumber += 1;
                    }
                }

                try {
                    // If the slide file can't be read, this throws before assigning, so the path
                    // box keeps the previous slide's text while the picture is blanked.
                    this.Rtb_CurSldImg.Text = File.ReadAllText($"{this.ProjDirRead}Slide{this.Rtb_CurSld.Text}.diaaproj").Split(new[] { '=' }, 2)[1];
                    this.Img_Slide.BackgroundImage = Image.FromFile(File.ReadAllText($"{this.ProjDirRead}Slide{this.Rtb_CurSld.Text}.diaaproj").Split(new[] { '=' }, 2)[1]);
                }
                catch {
                    this.Img_Slide.BackgroundImage = null;
                }
            }
        }
        
        /// <summary>
        /// Color.Empty puts the form back on its default background colour. The icons become
        /// transparent so that background shows through.
        /// </summary>
        private void Lbl_Layout_DoubleClick(object sender, EventArgs e) {
            if (this.BlackLayout == true) {
                this.BackColor = Color.Empty;
                this.BlackLayout = false;
                this.Img_Minimalize.BackColor = Color.Transparent;
                this.Img_Back.BackColor = Color.Transparent;
                this.Img_Play.BackColor = Color.Transparent;
                this.Img_Fullscr.BackColor = Color.Transparent;
                this.Img_Search.BackColor = Color.Transparent;

                this.Lbl_Layout.Text = "White Layout";
            }
            else if (this.BlackLayout == false) {
                this.BackColor = Color.FromArgb(255, 100, 100, 100);
                this.BlackLayout = true;
                this.Img_Minimalize.BackColor = Color.FromArgb(255, 150, 150, 150);
                this.Img_Back.BackColor = Color.FromArgb(255, 150, 150, 150);
                this.Img_Play.BackColor = Color.FromArgb(255, 150, 150, 150);
                this.Img_Fullscr.BackColor = Color.FromArgb(255, 150, 150, 150);
                this.Img_Search.BackColor = Color.FromArgb(255, 150, 150, 150);

                this.Lbl_Layout.Text = "Dark Layout";
            }
        }

        /// <summary>
        /// Runs on every key release. The typed path is saved before any load is tried, so even a
        /// path that fails to load is written to the slide file. An empty box writes nothing, so
        /// the file keeps its old path.
        /// </summary>
        private void Rtb_CurSldImg_KeyUp(object sender, KeyEventArgs e) {
            if(this.Rtb_CurSldImg.Text != string.Empty) {
                try {
                    // Image.FromFile keeps its file open until the image is disposed, so the old
                    // image is released before the new one is loaded.
                    this.Img_Slide.BackgroundImage?.Dispose();
                    File.WriteAllText($"{this.ProjDirRead}Slide{this.Rtb_CurSld.Text}.diaaproj", $"imgsrc={this.Rtb_CurSldImg.Text}");
                    this.Img_Slide.BackgroundImage = Image.FromFile(File.ReadAllText($"{this.ProjDirRead}Slide{this.Rtb_CurSld.Text}.diaaproj").Split(new[] { '=' }, 2)[1]);
                }
                catch {
                    this.Img_Slide.BackgroundImage = null;
                }
            }
        }

        private void Img_Search_Click(object sender, EventArgs e) {
            OpenFileDialog MyOpen = new OpenFileDialog();
            MyOpen.DefaultExt = "png";
			MyOpen.CheckFileExists = true;
			MyOpen.Title = "Choose a file...";
			MyOpen.Filter = "Image files|*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff";
			MyOpen.FileName = string.Empty;
			MyOpen.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

			if (MyOpen.ShowDialog() == DialogResult.OK) {
                string SlideImgSrc = MyOpen.FileName;

                // A file inside the project is stored relative to it. With ProjDirRead "C:\Proj\",
                // choosing "C:\Proj\img\a.png" stores "img\a.png", which resolves through the
                // current directory set in Edit_Load.
                if (MyOpen.FileName.Contains(this.ProjDirRead)) {
                    SlideImgSrc = MyOpen.FileName.Replace(this.ProjDirRead, string.Empty);
                }

                // The box shows the chosen path even if the load below fails and the slide file is
                // not updated.
                this.Rtb_CurSldImg.Text = SlideImgSrc;
                try {
                    // If the image can't be loaded, this throws before the slide file is written,
                    // so the slide keeps its old path and is shown blank.
                    this.Img_Slide.BackgroundImage = Image.FromFile(this.Rtb_CurSldImg.Text);
                    File.WriteAllText($"{this.ProjDirRead}Slide{this.Rtb_CurSld.Text}.diaaproj", $"imgsrc={this.Rtb_CurSldImg.Text}");
                }
                catch {
                    this.Img_Slide.BackgroundImage = null;
                }
            }
        }

        private void Img_Play_Click(object sender, EventArgs e) {
            // Opens the viewer only when slide 1's path is not empty; otherwise the click does
            // nothing.
            if (File.ReadAllText($"{this.ProjDirRead}Slide1.diaaproj").Split(new[] { '=' }, 2)[1] != string.Empty) {
                this.Hide();
                // The viewer gets the layout choice and the project directory prefix. This form
                // stays hidden until the viewer closes and then closes itself.
                new View(this.BlackLayout, this.ProjDirRead).ShowDialog();
                this.Close();
            }
        }

        /// <summary>
        /// The form has no border or title bar, so this icon is the only way to minimise it from
        /// inside the form.
        /// </summary>
        private void Img_Minimalize_Click(object sender, EventArgs e) {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Hover inverts each icon's resting colour. In the dark layout the resting grey turns
        /// transparent on hover; in the white layout the resting transparent turns grey. The
        /// matching MouseLeave handlers restore the resting colour.
        /// </summary>
        private void Img_Back_MouseEnter(object sender, EventArgs e) {
            if (this.BlackLayout) {
                this.Img_Back.BackColor = Color.Transparent;
            }
            else {
                this.Img_Back.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
        }

        private void Img_Search_MouseEnter(object sender, EventArgs e) {
            if (this.BlackLayout) {
                this.Img_Search.BackColor = Color.Transparent;
            }
            else {
                this.Img_Search.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
        }

        private void Img_Play_MouseEnter(object sender, EventArgs e) {
            if (this.BlackLayout) {
                this.Img_Play.BackColor = Color.Transparent;
            }
            else {
                this.Img_Play.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
        }

        private void Img_Minimalize_MouseEnter(object sender, EventArgs e) {
            if (this.BlackLayout) {
                this.Img_Minimalize.BackColor = Color.Transparent;
            }
            else {
                this.Img_Minimalize.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
        }

        private void Img_Fullscr_MouseEnter(object sender, EventArgs e) {
            if (this.BlackLayout) {
                this.Img_Fullscr.BackColor = Color.Transparent;
            }
            else {
                this.Img_Fullscr.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
        }

        private void Img_Back_MouseLeave(object sender, EventArgs e) {
            if (this.BlackLayout) {
                this.Img_Back.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
            else {
                this.Img_Back.BackColor = Color.Transparent;
            }
        }

        private void Img_Search_MouseLeave(object sender, EventArgs e) {
            if (this.BlackLayout) {
                this.Img_Search.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
            else {
                this.Img_Search.BackColor = Color.Transparent;
            }
        }

        private void Img_Play_MouseLeave(object sender, EventArgs e) {
            if (this.BlackLayout) {
                this.Img_Play.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
            else {
                this.Img_Play.BackColor = Color.Transparent;
            }
        }

        private void Img_Minimalize_MouseLeave(object sender, EventArgs e) {
            if (this.BlackLayout) {
                this.Img_Minimalize.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
            else {
                this.Img_Minimalize.BackColor = Color.Transparent;
            }
        }

        private void Img_Fullscr_MouseLeave(object sender, EventArgs e) {
            if (this.BlackLayout) {
                this.Img_Fullscr.BackColor = Color.FromArgb(255, 150, 150, 150);
            }
            else {
                this.Img_Fullscr.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and hooks up their events, including Load, which runs Edit_Load.
        /// The positions and sizes set here are replaced by RelocateControls when the form loads.
        /// FormBorderStyle.None removes the title bar, which is why the icons provide back,
        /// minimise and full-screen.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Edit));
            this.Rtb_CurSld = new RichTextBox();
            this.Lbl_CurSld = new Label();
            this.Lbl_Layout = new Label();
            this.Lbl_Img = new Label();
            this.Rtb_CurSldImg = new RichTextBox();
            this.Img_Slide = new PictureBox();
            this.Img_Minimalize = new PictureBox();
            this.Img_Play = new PictureBox();
            this.Img_Back = new PictureBox();
            this.Img_Fullscr = new PictureBox();
            this.Img_Search = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.Img_Slide).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Img_Minimalize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Img_Play).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Img_Back).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Img_Fullscr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Img_Search).BeginInit();
            this.SuspendLayout();

            this.Rtb_CurSld.Location = new Point(142, 36);
            this.Rtb_CurSld.Name = "Rtb_CurSld";
            this.Rtb_CurSld.Size = new Size(97, 43);
            this.Rtb_CurSld.TabIndex = 1;
            this.Rtb_CurSld.Text = string.Empty;
            this.Rtb_CurSld.KeyUp += this.Rtb_CurSld_KeyUp;

            this.Lbl_CurSld.AutoSize = true;
            this.Lbl_CurSld.Location = new Point(142, 17);
            this.Lbl_CurSld.Name = "Lbl_CurSld";
            this.Lbl_CurSld.Size = new Size(68, 13);
            this.Lbl_CurSld.TabIndex = 2;
            this.Lbl_CurSld.Text = "Current slide:";

            this.Lbl_Layout.AutoSize = true;
            this.Lbl_Layout.Location = new Point(12, 416);
            this.Lbl_Layout.Name = "Lbl_Layout";
            this.Lbl_Layout.Size = new Size(70, 13);
            this.Lbl_Layout.TabIndex = 5;
            this.Lbl_Layout.Text = "White Layout";
            this.Lbl_Layout.DoubleClick += this.Lbl_Layout_DoubleClick;

            this.Lbl_Img.AutoSize = true;
            this.Lbl_Img.Location = new Point(246, 17);
            this.Lbl_Img.Name = "Lbl_Img";
            this.Lbl_Img.Size = new Size(39, 13);
            this.Lbl_Img.TabIndex = 6;
            this.Lbl_Img.Text = "Image:";

            this.Rtb_CurSldImg.DetectUrls = false;
            this.Rtb_CurSldImg.Location = new Point(249, 36);
            this.Rtb_CurSldImg.Multiline = false;
            this.Rtb_CurSldImg.Name = "Rtb_CurSldImg";
            this.Rtb_CurSldImg.Size = new Size(110, 43);
            this.Rtb_CurSldImg.TabIndex = 7;
            this.Rtb_CurSldImg.Text = string.Empty;
            this.Rtb_CurSldImg.KeyUp += this.Rtb_CurSldImg_KeyUp;

            this.Img_Slide.BackgroundImageLayout = ImageLayout.Center;
            this.Img_Slide.Location = new Point(15, 85);
            this.Img_Slide.Name = "Img_Slide";
            this.Img_Slide.Size = new Size(706, 310);
            this.Img_Slide.TabIndex = 8;
            this.Img_Slide.TabStop = false;

            this.Img_Minimalize.Location = new Point(548, 12);
            this.Img_Minimalize.Name = "Img_Minimalize";
            this.Img_Minimalize.Size = new Size(68, 38);
            this.Img_Minimalize.TabIndex = 10;
            this.Img_Minimalize.TabStop = false;
            this.Img_Minimalize.Click += this.Img_Minimalize_Click;
            this.Img_Minimalize.MouseEnter += this.Img_Minimalize_MouseEnter;
            this.Img_Minimalize.MouseLeave += this.Img_Minimalize_MouseLeave;

            this.Img_Play.Location = new Point(472, 7);
            this.Img_Play.Name = "Img_Play";
            this.Img_Play.Size = new Size(55, 43);
            this.Img_Play.TabIndex = 11;
            this.Img_Play.TabStop = false;
            this.Img_Play.Click += this.Img_Play_Click;
            this.Img_Play.MouseEnter += this.Img_Play_MouseEnter;
            this.Img_Play.MouseLeave += this.Img_Play_MouseLeave;

            this.Img_Back.Location = new Point(15, 13);
            this.Img_Back.Name = "Img_Back";
            this.Img_Back.Size = new Size(86, 50);
            this.Img_Back.TabIndex = 12;
            this.Img_Back.TabStop = false;
            this.Img_Back.Click += this.Img_Back_Click;
            this.Img_Back.MouseEnter += this.Img_Back_MouseEnter;
            this.Img_Back.MouseLeave += this.Img_Back_MouseLeave;

            this.Img_Fullscr.Location = new Point(622, 17);
            this.Img_Fullscr.Name = "Img_Fullscr";
            this.Img_Fullscr.Size = new Size(99, 46);
            this.Img_Fullscr.TabIndex = 13;
            this.Img_Fullscr.TabStop = false;
            this.Img_Fullscr.Click += this.Img_Fullscr_Click;
            this.Img_Fullscr.MouseEnter += this.Img_Fullscr_MouseEnter;
            this.Img_Fullscr.MouseLeave += this.Img_Fullscr_MouseLeave;

            this.Img_Search.Location = new Point(365, 36);
            this.Img_Search.Name = "Img_Search";
            this.Img_Search.Size = new Size(70, 43);
            this.Img_Search.TabIndex = 14;
            this.Img_Search.TabStop = false;
            this.Img_Search.Click += this.Img_Search_Click;
            this.Img_Search.MouseEnter += this.Img_Search_MouseEnter;
            this.Img_Search.MouseLeave += this.Img_Search_MouseLeave;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(730, 441);
            this.Controls.Add(this.Img_Search);
            this.Controls.Add(this.Img_Fullscr);
            this.Controls.Add(this.Img_Back);
            this.Controls.Add(this.Img_Play);
            this.Controls.Add(this.Img_Minimalize);
            this.Controls.Add(this.Img_Slide);
            this.Controls.Add(this.Rtb_CurSldImg);
            this.Controls.Add(this.Lbl_Img);
            this.Controls.Add(this.Lbl_Layout);
            this.Controls.Add(this.Lbl_CurSld);
            this.Controls.Add(this.Rtb_CurSld);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Edit";
            this.Text = "Obmevex - Edit";
            this.Load += this.Edit_Load;
            ((System.ComponentModel.ISupportInitialize)this.Img_Slide).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Img_Minimalize).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Img_Play).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Img_Back).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Img_Fullscr).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Img_Search).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

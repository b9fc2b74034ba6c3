/*
 * Runs the editor and the menu's Open button as a user would. Each test builds a throwaway project
 * folder with Forms.Project, shows or opens a form, and calls its private handlers by name through
 * Forms.Call. Any dialogs or message boxes a call raises are answered inside Forms.While. Results
 * are checked on disk, in the Name, SlidesCount and SlideN .diaaproj files, and on screen through
 * private controls read with Forms.Get. Editors left open are shut with Forms.Close, which pumps
 * messages and runs finalizers before the next test starts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Obmevex.Tests
{
    /// <summary>
    /// These tests share the current folder and the process-wide list of open forms, which is why
    /// Forms turns off parallel test runs for the assembly.
    /// </summary>
    public class EditTests
    {
        [Fact]
        public void Open_LoadsTheProjectPickedInTheDialog()
        {
            // The project holds one slide whose imgsrc is the relative name pic.png, so
            // SlidesCount is "1" and pic.png is a 4x3 bitmap.
            string project = Forms.Project("pic.png");
            MainMenu menu = Forms.Show(new MainMenu());
            string announced = null;
            string title = null;
            Image slide = null;

            // The answer is offered each new visible form in turn: first the file dialog (neither
            // an editor nor a message box), then the box announcing the project, then the editor.
            // Returning true marks each one as answered, so it is not handled twice.
            Forms.While(() => Forms.Call(menu, "Btn_Open_Click", EventArgs.Empty), form =>
            {
                if (form is Edit)
                {
                    title = form.Text;
                    slide = Forms.Get<PictureBox>(form, "Img_Slide").BackgroundImage;
                    form.Close();
                }
                else if (Forms.Message(form) != null)
                {
                    announced = Forms.Message(form);
                    Forms.Press(form, "OK");
                }
                else
                {
                    // The dialog gets the project's Name.diaaproj, and the announcement then reads
                    // the name Demo and a count of 1 from the files that Project wrote.
                    Forms.Pick(form, project + "Name.diaaproj");
                }
                return true;
            });

            Assert.Equal("This project is being opened: Demo\nWhich has 1 slide(s).", announced);
            Assert.Equal("Obmevex - Edit (Demo)", title);
            // A 4x3 picture means slide 1's relative pic.png was found in the project folder.
            Assert.Equal(new Size(4, 3), slide.Size);
            // Opening the editor is expected to dispose the menu, not just hide it.
            Assert.True(menu.IsDisposed);
        }

        [Fact]
        public void SlideNumber_AddsSlidesPastTheCount_StripsNonDigits_AndCutsPast9999()
        {
            string project = Forms.Project("pic.png");
            Edit editor = Forms.Show(new Edit(false, false, project + "Name.diaaproj"));
            RichTextBox number = Forms.Get<RichTextBox>(editor, "Rtb_CurSld");
            PictureBox slide = Forms.Get<PictureBox>(editor, "Img_Slide");

            // Typing 3 while the count is 1 should raise the count to 3 and write Slide2 and
            // Slide3 with empty sources. Slide 3 has no picture, so none is shown.
            Type(editor, "Rtb_CurSld_KeyUp", number, "3");
            Assert.Equal("3", File.ReadAllText(project + "SlidesCount.diaaproj"));
            Assert.Equal("imgsrc=", File.ReadAllText(project + "Slide2.diaaproj"));
            Assert.Equal("imgsrc=", File.ReadAllText(project + "Slide3.diaaproj"));
            Assert.Null(slide.BackgroundImage);

            // The letter is stripped, leaving "1", and slide 1 shows the 4x3 pic.png again.
            Type(editor, "Rtb_CurSld_KeyUp", number, "x1");
            Assert.Equal("1", number.Text);
            Assert.Equal(new Size(4, 3), slide.BackgroundImage.Size);

            string said = null;
            // 12345 is above 9999, so a message box is expected, and it is answered OK.
            Forms.While(() => Type(editor, "Rtb_CurSld_KeyUp", number, "12345"), box =>
            {
                said = Forms.Message(box);
                Forms.Press(box, "OK");
                return true;
            });
            Assert.Equal("Slides count can't be higher than 9999!", said);
            // The number is cut to its first four digits, 12345 becoming 1234, rather than set to
            // 9999.
            Assert.Equal("1234", number.Text);
            Forms.Close(editor);
        }

        [Fact]
        public void ImagePath_IsSavedIntoTheSlideAndShown()
        {
            // An empty source makes slide 1 start with no picture.
            string project = Forms.Project("");
            Edit editor = Forms.Show(new Edit(false, false, project + "Name.diaaproj"));

            // An absolute path typed into the box should be saved after "imgsrc=" exactly as
            // typed.
            Type(editor, "Rtb_CurSldImg_KeyUp", Forms.Get<RichTextBox>(editor, "Rtb_CurSldImg"), project + "pic.png");

            Assert.Equal("imgsrc=" + project + "pic.png", File.ReadAllText(project + "Slide1.diaaproj"));
            Assert.Equal(new Size(4, 3), Forms.Get<PictureBox>(editor, "Img_Slide").BackgroundImage.Size);

            // A '=' in the file name is part of the path.
            new Bitmap(2, 2).Save(project + "a=b.png");
            Type(editor, "Rtb_CurSldImg_KeyUp", Forms.Get<RichTextBox>(editor, "Rtb_CurSldImg"), project + "a=b.png");
            // The 2x2 size tells this picture apart from the 4x3 one shown before it.
            Assert.Equal(new Size(2, 2), Forms.Get<PictureBox>(editor, "Img_Slide").BackgroundImage.Size);
            Forms.Close(editor);
        }

        [Fact]
        public void ImageSearch_StoresAPictureInTheProjectRelativeToItAndShowsIt()
        {
            string project = Forms.Project("");
            Edit editor = Forms.Show(new Edit(false, false, project + "Name.diaaproj"));

            // The search button opens a file dialog, which is given the absolute path of pic.png.
            Forms.While(() => Forms.Call(editor, "Img_Search_Click", EventArgs.Empty), dialog =>
            {
                Forms.Pick(dialog, project + "pic.png");
                return true;
            });

            // The path is stored relative to the project folder, even though an absolute one was
            // picked.
            Assert.Equal("imgsrc=pic.png", File.ReadAllText(project + "Slide1.diaaproj"));
            Assert.Equal(new Size(4, 3), Forms.Get<PictureBox>(editor, "Img_Slide").BackgroundImage.Size);

            // A file that is no picture leaves the slide's path as it was.
            File.WriteAllText(project + "broken.png", "not a picture");
            Forms.While(() => Forms.Call(editor, "Img_Search_Click", EventArgs.Empty), dialog =>
            {
                Forms.Pick(dialog, project + "broken.png");
                return true;
            });
            Assert.Equal("imgsrc=pic.png", File.ReadAllText(project + "Slide1.diaaproj"));
            // The failed load is expected to empty the picture box while the saved path still
            // names pic.png.
            Assert.Null(Forms.Get<PictureBox>(editor, "Img_Slide").BackgroundImage);
            Forms.Close(editor);
        }

        [Fact]
        public void Window_FullScreenMinimiseHoverLayoutAndBack()
        {
            // The first argument starts the editor in the dark look, since one layout switch later
            // the label reads White Layout.
            Edit editor = Forms.Show(new Edit(true, false, Forms.Project("") + "Name.diaaproj"));
            PictureBox fullscr = Forms.Get<PictureBox>(editor, "Img_Fullscr");
            PictureBox back = Forms.Get<PictureBox>(editor, "Img_Back");
            // Full screen is measured against the working area, not the whole screen.
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;

            Forms.Call(editor, "Img_Fullscr_Click", EventArgs.Empty);
            Assert.Equal(new Rectangle(0, 0, screen.Width, screen.Height), editor.Bounds);
            // Forms puts each resource's name in its Tag, so the icon swap is checked by name.
            Assert.Equal("SmallerScreenFinal", fullscr.Image.Tag);
            Forms.Call(editor, "Img_Fullscr_Click", EventArgs.Empty);
            // Only the size is checked here, at half the working area: for example, 1280x1000
            // gives 640x500.
            Assert.Equal(new Size(screen.Width / 2, screen.Height / 2), editor.Size);
            Assert.Equal("FullscrIconFinal", fullscr.Image.Tag);

            // The hover colours follow the layout: transparent on enter in the dark look, and grey
            // on leave. After the switch to white, enter gives grey.
            Forms.Call(editor, "Img_Back_MouseEnter", EventArgs.Empty);
            Assert.Equal(Color.Transparent, back.BackColor);
            Forms.Call(editor, "Img_Back_MouseLeave", EventArgs.Empty);
            Assert.Equal(Color.FromArgb(255, 150, 150, 150), back.BackColor);
            Forms.Call(editor, "Lbl_Layout_DoubleClick", EventArgs.Empty);
            Assert.Equal("White Layout", Forms.Get<Label>(editor, "Lbl_Layout").Text);
            Forms.Call(editor, "Img_Back_MouseEnter", EventArgs.Empty);
            Assert.Equal(Color.FromArgb(255, 150, 150, 150), back.BackColor);

            Forms.Call(editor, "Img_Minimalize_Click", EventArgs.Empty);
            // The test display has no window manager to iconify the window, so the state that the
            // form asked for is read where Mono keeps it.
            Assert.Equal(FormWindowState.Minimized, Forms.Get<FormWindowState>(editor, "window_state"));

            // Back is expected to open the menu and dispose the editor. Opened closes the menu
            // again.
            Assert.IsType<MainMenu>(Forms.Opened(() => Forms.Call(editor, "Img_Back_Click", EventArgs.Empty)));
            Assert.True(editor.IsDisposed);
        }

        [Fact]
        public void Play_StartsThePresentationOnSlide1OnlyWhenItHasAPicture()
        {
            string project = Forms.Project("");
            Edit editor = Forms.Show(new Edit(false, false, project + "Name.diaaproj"));
            // Slide 1 has an empty source, so Play opens no form and Opened returns null.
            Assert.Null(Forms.Opened(() => Forms.Call(editor, "Img_Play_Click", EventArgs.Empty)));

            // The slide file is written after the editor opened, so Play must read it from disk
            // when clicked.
            File.WriteAllText(project + "Slide1.diaaproj", "imgsrc=pic.png");
            Image shown = null;
            Forms.While(() => Forms.Call(editor, "Img_Play_Click", EventArgs.Empty), view =>
            {
                // The view shows the slide through Image, whereas the editor uses BackgroundImage.
                shown = Forms.Get<PictureBox>(view, "Img_Slide").Image;
                view.Close();
                return true;
            });

            Assert.Equal(new Size(4, 3), shown.Size);
            Assert.True(editor.IsDisposed);
        }

        [Fact]
        public void BrokenProject_SaysWhatBrokeAndOpensTheMenu()
        {
            // A fresh folder with no project files, so reading the project must fail.
            string empty = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(empty);
            string said = null;
            Form menu = null;

            // Construction and ShowDialog both run inside the call, so a message box raised by
            // either one gets answered.
            Forms.While(() => new Edit(false, true, empty + "/Name.diaaproj").ShowDialog(), form =>
            {
                if (Forms.Message(form) != null)
                {
                    said = Forms.Message(form);
                    Forms.Press(form, "OK");
                }
                else
                {
                    menu = form;
                    form.Close();
                }
                return true;
            });

            Assert.StartsWith("Uh oh, something has broken!", said);
            // The error text is expected to name the file that could not be read.
            Assert.Contains("Name.diaaproj", said);
            Assert.IsType<MainMenu>(menu);
        }

        /// <summary>
        /// Puts text into a box and releases a key in it, as typing does.
        /// </summary>
        static void Type(Edit editor, string handler, RichTextBox box, string text)
        {
            // The text is set first because the handlers act on the box's contents. The "x1" case
            // shows that the released key adds nothing, so D0 is arbitrary.
            box.Text = text;
            Forms.Call(editor, handler, new KeyEventArgs(Keys.D0));
        }
    }
}

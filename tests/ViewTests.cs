/*
 * Drives the presentation view: stepping through slides with keys, hiding and showing the bar,
 * full screen, and Back to the editor. The view loads relative picture paths from the current
 * folder, so the project folder is made current first. Keys are delivered by calling View_KeyUp
 * directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Obmevex.Tests
{
    public class ViewTests
    {
        [Fact]
        public void Present_StepsThroughSlides_HidesAndShowsTheBar_AndGoesBackToTheEditor()
        {
            // Two slides with relative sources, pic.png at 4x3 and two.png at 2x2, so their sizes
            // tell them apart.
            string project = Forms.Project("pic.png", "two.png");
            new Bitmap(2, 2).Save(project + "two.png");
            // The editor that starts the presentation has made the project folder the current one.
            Directory.SetCurrentDirectory(project);
            // true gives the dark look, a grey of 100.
            View view = Forms.Show(new View(true, project));
            PictureBox slide = Forms.Get<PictureBox>(view, "Img_Slide");
            PictureBox back = Forms.Get<PictureBox>(view, "Img_Back");
            Assert.Equal(Color.FromArgb(255, 100, 100, 100), view.BackColor);
            Assert.Equal(new Size(4, 3), slide.Image.Size);

            Press(view, Keys.Right);
            Assert.Equal(new Size(2, 2), slide.Image.Size);
            Press(view, Keys.Right);
            // Right past the last slide leaves an empty picture, and Left goes back to slide 2.
            Assert.Null(slide.Image);
            Press(view, Keys.Left);
            Assert.Equal(new Size(2, 2), slide.Image.Size);
            Press(view, Keys.Back);
            Press(view, Keys.Back);
            // The first Back goes from slide 2 to 1, and the second stays on 1, since Right then
            // shows slide 2.
            Assert.Equal(new Size(4, 3), slide.Image.Size);
            Press(view, Keys.Right);
            Assert.Equal(new Size(2, 2), slide.Image.Size);

            // A middle click hides the bar and makes the slide fill the whole view.
            Forms.Call(view, "View_MouseUp", new MouseEventArgs(MouseButtons.Middle, 1, 0, 0, 0));
            Assert.False(back.Visible);
            Assert.Equal(new Rectangle(0, 0, view.Width, view.Height), slide.Bounds);
            Press(view, Keys.Escape);
            Assert.True(back.Visible);

            Forms.Call(view, "Img_Fullscr_Click", EventArgs.Empty);
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, view.Size);
            Forms.Call(view, "Img_Fullscr_Click", EventArgs.Empty);
            Assert.Equal(new Size(Screen.PrimaryScreen.WorkingArea.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2), view.Size);

            string editing = null;
            Forms.While(() => Forms.Call(view, "Img_Back_Click", EventArgs.Empty), editor =>
            {
                editing = Forms.Get<RichTextBox>(editor, "Rtb_CurSldImg").Text;
                editor.Close();
                return true;
            });
            // The editor reopens on slide 1's source, not on slide 2, which was being shown.
            Assert.Equal("pic.png", editing);
            Assert.True(view.IsDisposed);

            // Closed otherwise than by Back, the view ends its collection loop too.
            View closed = Forms.Show(new View(false, project));
            Forms.Close(closed);
            // CanRemoveMem is read after the close to check that the view has stopped its
            // collection loop.
            Assert.False(Forms.Get<bool>(closed, "CanRemoveMem"));
        }

        /// <summary>
        /// Sends a released key to the view as typing would.
        /// </summary>
        static void Press(View view, Keys key)
        {
            Forms.Call(view, "View_KeyUp", new KeyEventArgs(key));
        }
    }
}

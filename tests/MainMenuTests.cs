/*
 * Starts the program and drives the main menu: its first layout, the About box, Exit, and the
 * layout switch passed on to the new-project screen. Forms.While offers each opened form to an
 * answer. An answer that returns false gets the same form again on a later tick, which the start
 * test uses to wait for layout to finish. The exit test runs the program on its own STA thread, so
 * the quit message lands in that thread's queue.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Obmevex.Tests
{
    public class MainMenuTests
    {
        [Fact]
        public void Start_OpensTheMenuAtHalfTheScreenCentredWithItsLogoAndLaysItOutInThirds()
        {
            Rectangle menuBounds = Rectangle.Empty;
            Rectangle newBounds = Rectangle.Empty;
            Image logo = null;

            // Invoke with null arguments requires the entry point to take no parameters.
            Forms.While(() => typeof(MainMenu).Assembly.EntryPoint.Invoke(null, null), form =>
            {
                Button btnNew = Forms.Get<Button>(form, "Btn_New");
                // Until Btn_New is a third of the form's width, layout has not run, so false asks
                // to see this form again.
                if (btnNew.Width != form.Width / 3)
                {
                    return false;
                }
                menuBounds = form.Bounds;
                newBounds = btnNew.Bounds;
                logo = Forms.Get<PictureBox>(form, "Img_ObmevexLogo").Image;
                form.Close();
                return true;
            });

            // The menu is sized from the screen's full bounds: on a 1024x768 screen it sits at
            // 256,192 and is 512x384, with Btn_New 170x128.
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            Assert.Equal(new Rectangle(screen.Width / 4, screen.Height / 4, screen.Width / 2, screen.Height / 2), menuBounds);
            Assert.Equal(new Rectangle(0, 0, menuBounds.Width / 3, menuBounds.Height / 3), newBounds);
            Assert.Equal("ObmevexIconFinal", logo.Tag);
        }

        [Fact]
        public void About_ShowsTheAboutMessage()
        {
            MainMenu menu = Forms.Show(new MainMenu());
            string title = null;
            string message = null;

            Forms.While(() => Forms.Call(menu, "Btn_About_Click", EventArgs.Empty), box =>
            {
                title = box.Text;
                message = Forms.Message(box);
                Forms.Press(box, "OK");
                return true;
            });
            Forms.Close(menu);

            Assert.Equal("About", title);
            Assert.StartsWith("This program works as a presentation program.", message);
        }

        [Fact]
        public void Exit_EndsTheProgram()
        {
            // The program runs on a thread of its own, as in its own process: Application.Exit
            // leaves a quit message in the queue of the thread that calls it.
            Exception failure = null;
            // Exceptions are caught into failure because one thrown on this thread would not reach
            // the test.
            Thread program = new Thread(() =>
            {
                try
                {
                    Forms.While(() => typeof(MainMenu).Assembly.EntryPoint.Invoke(null, null), menu =>
                    {
                        // Exit is called from the program's own thread, inside the loop that its
                        // entry point started.
                        Forms.Call(menu, "Btn_Exit_Click", EventArgs.Empty);
                        return true;
                    });
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            // WinForms needs a single-threaded apartment on the thread that runs its message loop.
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            program.Join();

            Assert.Null(failure);
            // After Exit, no form should remain open, in any thread.
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void LayoutSwitch_TogglesTheDarkLookAndHandsItToTheNewProjectScreen()
        {
            MainMenu menu = Forms.Show(new MainMenu());
            Label layout = Forms.Get<Label>(menu, "Lbl_Layout");
            // The menu starts white, so the first double-click switches it to the dark look.
            Forms.Call(menu, "Lbl_Layout_DoubleClick", EventArgs.Empty);
            Assert.Equal("Dark Layout", layout.Text);
            Assert.Equal(Color.FromArgb(255, 100, 100, 100), menu.BackColor);
            Assert.Equal(Color.FromArgb(255, 150, 150, 150), Forms.Get<Button>(menu, "Btn_Exit").BackColor);
            Forms.Call(menu, "Lbl_Layout_DoubleClick", EventArgs.Empty);
            Assert.Equal("White Layout", layout.Text);
            Assert.Equal(Color.Transparent, Forms.Get<Button>(menu, "Btn_Exit").BackColor);
            // A third switch leaves the menu dark before New is pressed.
            Forms.Call(menu, "Lbl_Layout_DoubleClick", EventArgs.Empty);
            string handedOn = null;
            Color handedOnBack = Color.Empty;
            string switchedBack = null;

            Forms.While(() => Forms.Call(menu, "Btn_New_Click", EventArgs.Empty), screen =>
            {
                handedOn = Forms.Get<Label>(screen, "Lbl_Layout").Text;
                handedOnBack = screen.BackColor;
                // Switching on the new screen gives White Layout, so that screen keeps its own
                // state from the dark look it was handed.
                Forms.Call(screen, "Lbl_Layout_DoubleClick", EventArgs.Empty);
                switchedBack = Forms.Get<Label>(screen, "Lbl_Layout").Text;
                screen.Close();
                return true;
            });

            Assert.Equal("Dark Layout", handedOn);
            Assert.Equal(Color.FromArgb(255, 100, 100, 100), handedOnBack);
            Assert.Equal("White Layout", switchedBack);
            Assert.True(menu.IsDisposed);
        }
    }
}

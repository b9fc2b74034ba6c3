using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Obmevex.Tests
{
    public class EditTests
    {
        [Fact]
        public void Open_LoadsTheProjectPickedInTheDialog()
        {
            string project = Forms.Project("pic.png");
            MainMenu menu = Forms.Show(new MainMenu());
            string announced = null;
            string title = null;
            Image slide = null;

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
                    Forms.Pick(form, project + "Name.diaaproj");
                }
                return true;
            });

            Assert.Equal("This project is being opened: Demo\nWhich has 1 slide(s).", announced);
            Assert.Equal("Obmevex - Edit (Demo)", title);
            Assert.Equal(new Size(4, 3), slide.Size);
            Assert.True(menu.IsDisposed);
        }
    }
}

using System.Drawing;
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

            Forms.While(() => typeof(MainMenu).Assembly.EntryPoint.Invoke(null, null), form =>
            {
                Button btnNew = Forms.Get<Button>(form, "Btn_New");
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

            Rectangle screen = Screen.PrimaryScreen.Bounds;
            Assert.Equal(new Rectangle(screen.Width / 4, screen.Height / 4, screen.Width / 2, screen.Height / 2), menuBounds);
            Assert.Equal(new Rectangle(0, 0, menuBounds.Width / 3, menuBounds.Height / 3), newBounds);
            Assert.NotNull(logo);
        }
    }
}

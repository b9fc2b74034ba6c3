/*
 * Drives the new-project screen: the folder suggested from the typed name, the question asked
 * before anything is written, a folder that already exists, one that cannot be made, and Back to
 * the menu. Handlers are called by name, and their message boxes are answered inside Forms.While.
 * After each refusal the test checks that the screen's controls are enabled again, so the user can
 * retry.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Obmevex.Tests
{
    public class NewProjectTests
    {
        [Fact]
        public void Create_WithYes_WritesTheProjectAndOpensTheEditorOnIt()
        {
            // true gives the dark look, which the editor is expected to receive.
            NewProject screen = Forms.Show(new NewProject(true));
            RichTextBox name = Forms.Get<RichTextBox>(screen, "Rtb_ProjName");
            RichTextBox folder = Forms.Get<RichTextBox>(screen, "Rtb_ProjDir");
            name.Text = "Demo";
            // The name's KeyUp is expected to build the folder from the Personal folder, then
            // \Obmevex\, then the name, with backslashes on every platform.
            Forms.Call(screen, "Rtb_ProjName_KeyUp", new KeyEventArgs(Keys.O));
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Obmevex\\Demo", folder.Text);
            // The path typed by hand keeps the project in the temporary folder.
            string project = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            folder.Text = project;
            string question = null;
            string editorLayout = null;
            string editorSlide = null;

            // The boxes come in order: the question is answered Yes, any later box is answered OK,
            // and the editor is read and closed.
            Forms.While(() => Forms.Call(screen, "Btn_Create_Click", EventArgs.Empty), form =>
            {
                if (form is Edit)
                {
                    editorLayout = Forms.Get<Label>(form, "Lbl_Layout").Text;
                    editorSlide = Forms.Get<RichTextBox>(form, "Rtb_CurSld").Text;
                    form.Close();
                }
                else if (question == null)
                {
                    question = Forms.Message(form);
                    Forms.Press(form, "Yes");
                }
                else
                {
                    Forms.Press(form, "OK");
                }
                return true;
            });

            Assert.Equal("Are you sure you want to create this project?", question);
            // A new project holds Name with the name, SlidesCount "1" and one Slide1 with an empty
            // source.
            Assert.Equal("Demo", File.ReadAllText(project + "/Name.diaaproj"));
            Assert.Equal("1", File.ReadAllText(project + "/SlidesCount.diaaproj"));
            Assert.Equal("imgsrc=", File.ReadAllText(project + "/Slide1.diaaproj"));
            Assert.Equal("Dark Layout", editorLayout);
            // The editor opens on slide 1.
            Assert.Equal("1", editorSlide);
            Assert.True(screen.IsDisposed);
        }

        [Fact]
        public void Create_OnAnExistingFolderOrAnsweredNo_WritesNothing_AndBackOpensTheMenu()
        {
            NewProject screen = Forms.Show(new NewProject(false));
            RichTextBox folder = Forms.Get<RichTextBox>(screen, "Rtb_ProjDir");
            string existing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(existing);
            folder.Text = existing;
            string said = null;

            // An existing folder is reported, and "1" is appended to the box's path, so /tmp/x
            // becomes /tmp/x1.
            Forms.While(() => Forms.Call(screen, "Btn_Create_Click", EventArgs.Empty), box =>
            {
                said = Forms.Message(box);
                Forms.Press(box, "OK");
                return true;
            });
            Assert.Equal("Hi, this directory already exists.", said);
            Assert.Equal(existing + "1", folder.Text);

            // The new path gets the question, and No must leave it uncreated.
            Forms.While(() => Forms.Call(screen, "Btn_Create_Click", EventArgs.Empty), box =>
            {
                said = Forms.Message(box);
                Forms.Press(box, "No");
                return true;
            });
            Assert.Equal("Are you sure you want to create this project?", said);
            Assert.False(Directory.Exists(existing + "1"));
            Assert.True(Forms.Get<Button>(screen, "Btn_Create").Enabled);
            Assert.True(Forms.Get<Button>(screen, "Btn_Back").Enabled);
            Assert.True(folder.Enabled);

            // A folder that can't be made, here one named like an existing file, is reported.
            folder.Text = existing + "1";
            // A file now sits where the folder would go, so creating the folder fails.
            File.WriteAllText(folder.Text, string.Empty);
            Forms.While(() => Forms.Call(screen, "Btn_Create_Click", EventArgs.Empty), box =>
            {
                said = Forms.Message(box);
                // said keeps the last message: the question is answered Yes and the error that
                // follows is answered OK.
                Forms.Press(box, said.StartsWith("Are you sure") ? "Yes" : "OK");
                return true;
            });
            Assert.StartsWith("Uh oh, something has broken!", said);
            Assert.True(Forms.Get<Button>(screen, "Btn_Create").Enabled);
            Assert.True(folder.Enabled);

            // Back is expected to open the menu and dispose this screen.
            Assert.IsType<MainMenu>(Forms.Opened(() => Forms.Call(screen, "Btn_Back_Click", EventArgs.Empty)));
            Assert.True(screen.IsDisposed);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obmevex.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers as WinForms would, and answers the
    /// message boxes, dialogs and screens that a handler opens.
    /// </summary>
    static class Forms
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        static Forms()
        {
            typeof(MainMenu).Assembly.GetType("Obmevex.Properties.Resources").GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new NamedResources());
        }

        /// <summary>
        /// Hands out the program's pictures with their names in Tag, so that a test can tell the
        /// blank placeholders apart.
        /// </summary>
        class NamedResources : ResourceManager
        {
            public NamedResources() : base("Obmevex.Properties.Resources", typeof(MainMenu).Assembly)
            {
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                Image picture = (Image)base.GetObject(name, culture);
                picture.Tag = name;
                return picture;
            }
        }

        public static T Get<T>(object owner, string field)
        {
            Type type = owner.GetType();
            while (type.GetField(field, Private) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(field, Private).GetValue(owner);
        }

        public static void Call(Form form, string handler, EventArgs e)
        {
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, e });
        }

        /// <summary>
        /// Runs call, which may block in Application.Run, ShowDialog or a message box, while a
        /// timer offers the newest visible form that opened meanwhile to answer until it returns
        /// true. After ten seconds each such form is closed and the call fails.
        /// </summary>
        public static void While(Action call, Func<Form, bool> answer)
        {
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            HashSet<Form> answered = new HashSet<Form>();
            Stopwatch watch = Stopwatch.StartNew();
            Exception failure = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !before.Contains(f));
                    // A form still on its way to the screen, which Mono counts in
                    // is_changing_visible_state, is left alone: closed then, it is disposed under
                    // ShowDialog.
                    if (form == null || !form.IsHandleCreated || Get<int>(form, "is_changing_visible_state") != 0)
                    {
                        return;
                    }
                    try
                    {
                        if (watch.ElapsedMilliseconds > 10000)
                        {
                            throw new TimeoutException(form.Text + " is still open");
                        }
                        if (!answered.Contains(form) && answer(form))
                        {
                            answered.Add(form);
                        }
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        form.Close();
                    }
                };
                timer.Start();
                call();
            }
            Settle();
            if (failure != null)
            {
                throw failure;
            }
        }

        /// <summary>
        /// Runs call, closes the form that it opens and returns that form, or null when none opens.
        /// </summary>
        public static Form Opened(Action call)
        {
            Form opened = null;
            While(call, form =>
            {
                opened = form;
                form.Close();
                return true;
            });
            return opened;
        }

        /// <summary>
        /// The text of a message box, or null for any other form.
        /// </summary>
        public static string Message(Form form)
        {
            return form.GetType().Name == "MessageBoxForm" ? Get<string>(form, "msgbox_text") : null;
        }

        /// <summary>
        /// Presses the button of a message box that is labelled text.
        /// </summary>
        public static void Press(Form form, string text)
        {
            Get<Button[]>(form, "buttons").First(b => b != null && b.Text.Replace("&", "") == text).PerformClick();
        }

        /// <summary>
        /// Types path into a file dialog's name box and presses its Open button.
        /// </summary>
        public static void Pick(Form dialog, string path)
        {
            FileDialog owner = Get<FileDialog>(dialog, "owner");
            Get<ComboBox>(owner, "fileNameComboBox").Text = path;
            Get<Button>(owner, "openSaveButton").PerformClick();
        }

        /// <summary>
        /// Makes a project folder in the temporary folder with a picture, pic.png, and one slide
        /// file for each image source given, and returns the folder with a trailing '/'.
        /// </summary>
        public static string Project(params string[] imgsrc)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(folder);
            File.WriteAllText(folder + "Name.diaaproj", "Demo");
            File.WriteAllText(folder + "SlidesCount.diaaproj", imgsrc.Length.ToString());
            for (int i = 0; i < imgsrc.Length; i++)
            {
                File.WriteAllText(folder + "Slide" + (i + 1) + ".diaaproj", "imgsrc=" + imgsrc[i]);
            }
            new Bitmap(4, 3).Save(folder + "pic.png", ImageFormat.Png);
            return folder;
        }

        /// <summary>
        /// Shows a form as the program would and pumps until it is drawn, before a test acts on
        /// it as a user would.
        /// </summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Settle();
            return form;
        }

        /// <summary>
        /// Closes a form opened with Show and lets its resize thread see it go.
        /// </summary>
        public static void Close(Form form)
        {
            form.Close();
            Settle();
        }

        /// <summary>
        /// Pumps for longer than a resize thread's pause, so that each Invoke it waits in returns,
        /// then runs the finalizers while this thread draws nothing: libgdiplus can free a font
        /// twice when the finalizer thread deletes fonts while another thread makes them.
        /// </summary>
        public static void Settle()
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 700)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}

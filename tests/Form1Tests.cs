/*
 * Checks Form1 and the program's entry point against real WAV clips, judging whether a clip was
 * played by whether the same action throws once that clip's file is gone. Each test gets a fresh
 * temporary folder holding an empty Sounds folder, made current by the constructor and restored
 * and deleted by Dispose. Clips fills that folder from the build output. Press drives the form's
 * text box through its protected OnKeyPress, so the wired handler runs without a real keyboard.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BlindSoftware.Tests
{
    // One class, so xunit runs these tests one at a time: they all change the process's working
    // directory, from which Form1 reads its clips.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The test build folder, which supplies the clip files; it does not move when the tests
        /// change the working directory.
        /// </summary>
        private static readonly string Output = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string home = Environment.CurrentDirectory;
        /// <summary>
        /// A random name gives each test instance its own folder.
        /// </summary>
        private readonly string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            Directory.CreateDirectory(Path.Combine(work, "Sounds"));
            Environment.CurrentDirectory = work;
        }

        public void Dispose()
        {
            // Restore the working directory first, so the folder being deleted is no longer
            // current.
            Environment.CurrentDirectory = home;
            Directory.Delete(work, true);
        }

        // Leaves in the working directory's Sounds folder only the named clips, copied from the build output.
        private void Clips(params string[] names)
        {
            // Clearing first means Clips() with no names leaves the folder empty.
            foreach (string file in Directory.GetFiles(Path.Combine(work, "Sounds")))
                File.Delete(file);
            foreach (string name in names)
                File.Copy(Path.Combine(Output, "Sounds", name + ".wav"), Path.Combine(work, "Sounds", name + ".wav"));
        }

        [Fact]
        public void StartOpensForm1AndReturnsOnceItCloses()
        {
            Clips("endnote");
            Exception error = null;
            var main = new Thread(() =>
            {
                try { typeof(Form1).Assembly.EntryPoint.Invoke(null, null); }
                catch (Exception e) { error = e; }
            });
            // WinForms needs a single-threaded apartment, so Main runs on its own STA thread.
            main.SetApartmentState(ApartmentState.STA);
            main.Start();

            Form form = null;
            // Polls up to 300 times at 100 ms, about 30 seconds. Requiring a created handle lets
            // BeginInvoke reach the form.
            for (int i = 0; i < 300 && form == null; i++)
            {
                Thread.Sleep(100);
                foreach (Form open in Application.OpenForms)
                    if (open is Form1 && open.IsHandleCreated) form = open;
            }
            Assert.NotNull(form);
            Assert.Contains(form.Controls.Cast<Control>(), c => c is RichTextBox);

            // The form belongs to Main's thread, so Close is queued onto that thread.
            form.BeginInvoke(new Action(form.Close));
            Assert.True(main.Join(30000), "Main did not return after Form1 closed");
            Assert.Null(error);
        }

        // Raises KeyPress on Form1's own text box, through the handler the designer wires to it.
        private static void Press(Form1 form, char key)
        {
            var box = (RichTextBox)form.Controls.Cast<Control>().Single(c => c is RichTextBox);
            try
            {
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(box, new object[] { new KeyPressEventArgs(key) });
            }
            catch (TargetInvocationException e)
            {
                // Unwrap, so callers see Form1's own exception rather than the reflection wrapper.
                throw e.InnerException;
            }
        }

        [Theory]
        [InlineData('a', "a")]
        [InlineData('A', "a")]
        [InlineData('7', "7")]
        [InlineData('!', "exclaim")]
        [InlineData((char)3, "copy")]
        public void TypingAListedCharacterPlaysItsClip(char key, string clip)
        {
            using (var form = new Form1())
            {
                // The clip is copied after the form is built and removed after the first press, so
                // only the second press should throw. For example, 'A' needs the file "a.wav".
                Clips(clip);
                Press(form, key);
                Clips();
                Assert.ThrowsAny<Exception>(() => Press(form, key));
            }
        }

        [Fact]
        public void TypingAnUnlistedCharacterPlaysNothing()
        {
            // Passes only if the press throws nothing, even though the Sounds folder is empty.
            using (var form = new Form1())
                Press(form, '_');
        }

        [Fact]
        public void ClosingPlaysEndnoteAndFailsWithoutIt()
        {
            // WinForms hands an exception thrown while the form handles its close message to
            // Application.ThreadException.
            Exception error = null;
            ThreadExceptionEventHandler caught = (s, e) => error = e.Exception;
            Application.ThreadException += caught;
            try
            {
                // No endnote clip exists yet, so this close should report an error.
                var form = new Form1();
                form.Show();
                form.Close();
                Assert.NotNull(error);

                error = null;
                Clips("endnote");
                form = new Form1();
                form.Show();
                form.Close();
                Assert.Null(error);
                Assert.True(form.IsDisposed);
            }
            finally
            {
                // Unhook, so the handler does not outlive this test.
                Application.ThreadException -= caught;
            }
        }
    }
}

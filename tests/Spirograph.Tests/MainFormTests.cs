/*
 * Drives a real MainForm on the test thread: its title, the canvas it hosts, the server message,
 * save prompts and the Samples menu. xUnit builds the WebServer fixture once before this class's
 * first test and disposes it after the last. The proxy variable is therefore set before any
 * MainForm is created. Ui.Answer clicks buttons in the modal dialogs the form opens, and Ui.Get
 * reads the form's private fields.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Spirograph.Tests
{
    /// <summary>
    /// Starts the stand-in web server on a free port and points the program at it through
    /// http_proxy before any form asks it. Its version is older than any, so no update offer
    /// opens.
    /// </summary>
    public sealed class WebServer : IDisposable
    {
        /// <summary>
        /// The server is started with this text, and ServerMessage_SlidesIntoTheLabel expects it in
        /// the label.
        /// </summary>
        public const string Message = "Hello from the stand-in server";
        readonly Process process;

        public WebServer()
        {
            // Port 0 lets the server pick a free port. The server prints the chosen port, which is
            // read below.
            ProcessStartInfo start = new ProcessStartInfo("python3",
                "webserver.py 0 0.0.0.0 \"" + Message + "\"");
            start.WorkingDirectory = Ui.Folder;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // This blocks until the server writes its first line, so the proxy is set only once
            // the port is known.
            string port = process.StandardOutput.ReadLine();
            // This is set in this process only, before any form is created, so every MainForm
            // built afterwards sees it.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            // Kill ends the server process once every test in the class has run.
            process.Kill();
        }
    }

    public class MainFormTests : IClassFixture<WebServer>
    {
        /// <summary>
        /// The title suffix the form shows after the file name, built from the entry assembly's
        /// version.
        /// </summary>
        static readonly string Name = "Spirograph v." + Assembly.GetEntryAssembly().GetName().Version;

        [Fact]
        public void Start_ShowsTheMainWindowWithAnUntitledDocument()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // DoEvents lets the messages from Show be handled before the title and canvas are
                // checked.
                Application.DoEvents();

                Assert.Equal("Untitled.spiro - " + Name, form.Text);
                Assert.True(Ui.Get<SpiroControl>(form, "spiroControl").Visible);
            }
        }

        [Fact]
        public void ServerMessage_SlidesIntoTheLabel()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Label label = Ui.Get<Label>(form, "label_message");

                // Pump waits up to ten seconds for the text to arrive and for the label to finish
                // sliding to Top 0.
                Assert.True(Ui.Pump(() => label.Text == WebServer.Message && label.Top == 0));
            }
        }

        [Fact]
        public void CancelledSave_KeepsTheWork_OnNewOpenAndClose()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                SpiroControl control = Ui.Get<SpiroControl>(form, "spiroControl");
                // One added curve makes the document modified, so New, Open and Close each ask to
                // save first.
                Ui.Click(control, "addButton_Click");

                // The first dialog is answered Yes and the next one Cancel, so the save never
                // finishes and New must be given up.
                using (Ui.Answer("Yes", "Cancel"))
                    Ui.Click(form, "newToolStripMenuItem_Click");
                Assert.Single(Ui.Get<Spiro>(control, "spiro").SpiroCurves);

                using (Ui.Answer("Yes", "Cancel"))
                    control.LoadSpiroFile(Path.Combine(Ui.Folder, "Samples", "Rings.spiro"));
                // Loading Rings.spiro would give three curves, so one curve shows the load was
                // given up.
                Assert.Single(Ui.Get<Spiro>(control, "spiro").SpiroCurves);

                using (Ui.Answer("Yes", "Cancel"))
                    form.Close();
                // The form stays visible, so the close was cancelled.
                Assert.True(form.Visible);
                // This clears the modified flag so the document no longer counts as unsaved work
                // when the form is disposed.
                control.IsModified = false;
            }
        }

        [Fact]
        public void Samples_OneItemPerFileOpensIt_NoneWithoutTheFolder()
        {
            // The Samples menu is filled from the current directory when the form is built, so the
            // directory is switched before each new MainForm and restored in finally for the other
            // tests.
            string folder = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = Ui.Folder;
                using (MainForm form = new MainForm())
                {
                    ToolStripMenuItem samples = Ui.Get<ToolStripMenuItem>(form, "samplesToolStripMenuItem");
                    // The items are sorted here, so the test does not depend on the order the menu
                    // lists files in.
                    Assert.Equal(new[] { "Night", "Rings" },
                        samples.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t));

                    samples.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Rings").PerformClick();

                    // The title shows the path relative to the current directory, and Rings holds
                    // three curves.
                    Assert.Equal(Path.Combine("Samples", "Rings.spiro") + " - " + Name, form.Text);
                    Assert.Equal(3, Ui.Get<Spiro>(Ui.Get<SpiroControl>(form, "spiroControl"), "spiro").SpiroCurves.Count);
                }

                // The temp directory is expected to hold no Samples folder, so the menu stays
                // empty.
                Environment.CurrentDirectory = Path.GetTempPath();
                using (MainForm form = new MainForm())
                    Assert.Empty(Ui.Get<ToolStripMenuItem>(form, "samplesToolStripMenuItem").DropDownItems);
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }
    }
}

/*
 * Main window of the drawing program: it passes menu commands to the drawing control, keeps the
 * window title in step with the current file, and runs a banner label that slides down from above
 * the drawing. The constructor parks the banner far off-screen and fills the Samples submenu from
 * the files in the Samples folder. OnLoad starts two background threads: one compares a downloaded
 * version string with this build's version, and the other downloads a message and scrolls it in.
 * The messageThread field holds whichever thread is currently moving the banner. ShowNotification
 * aborts that thread before it starts its own, so two scrolls never fight over the label.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Reflection;
using System.Diagnostics;
using System.Threading;
using System.Drawing;

namespace Spirograph
{
    public partial class MainForm : Form
    {
        #region Properties

        public String nameString
        {
            get
            {
                return "Spirograph v." + this.version;
            }
        }

        private String version = Assembly.GetEntryAssembly().GetName().Version.ToString();
        #endregion


        public MainForm()
        {
            InitializeComponent();
            // Moving the banner to y = -10000 hides it until ScrollIn slides it from -Height to 0.
            this.label_message.Location = new Point(0, -10000);
            CreateSamplesMenus();

            this.Text = "Untitled.spiro" + " - " + this.nameString;

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);


            // Screens 650 pixels high or less get a warning but can still use the program.
            if (Screen.PrimaryScreen.Bounds.Height <= 650)
                MessageBox.Show("Your screen resolution is too low for this software.\r\n\r\nSome controls on the rigth panel may be hidden from view.", "Warning");


            Thread updateThread = new Thread(CheckForUpdate);
            // Background threads do not keep the process alive after the form closes, so a stalled
            // download cannot block exit.
            updateThread.IsBackground = true;
            updateThread.Start();

            this.messageThread = new Thread(ManageMessage);
            this.messageThread.IsBackground = true;
            this.messageThread.Start();

        }

        /// <summary>
        /// Shows text in the banner for delay seconds, moving it one pixel every speed
        /// milliseconds. Aborting the current banner thread first stops a running scroll or the
        /// startup message, and the empty catch ignores any failure from that call. The label is
        /// reset off-screen before the new thread starts, so the new text never appears at the old
        /// position.
        /// </summary>
        public void ShowNotification(int delay, int speed, string text, Color backColor, Color foreColor)
        {
            try
            {
                this.messageThread.Abort();
            }
            catch { }


            this.Invoke((MethodInvoker)delegate
            {
                label_message.Location = new Point(0, -10000);
                label_message.Text = text;
                label_message.BackColor = backColor;
                label_message.ForeColor = foreColor;
            });



            this.messageThread = new Thread(NotificationThread);
            this.messageThread.IsBackground = true;
            this.messageThread.Start(new NotificationParamz { Delay = delay, Speed = speed });
        }

        /// <summary>
        /// Runs on its own thread because ParameterizedThreadStart passes a single object, which
        /// NotificationParamz bundles.
        /// </summary>
        private void NotificationThread(object notificationParamz)
        {
            NotificationParamz np = notificationParamz as NotificationParamz;
            ScrollIn(label_message, np.Speed);
            ScrollOut(label_message, np.Delay, np.Speed);
        }

        /// <summary>
        /// Waits delay seconds and then raises the control one pixel per step until it is fully
        /// above the top edge. Any exception, for example from Invoke after the form's handle is
        /// gone, ends the scroll without a report.
        /// </summary>
        private void ScrollOut(Control c, int delay, int loopSpeedMS)
        {
            try
            {
                Thread.Sleep(1000 * delay);

                // Invoke runs synchronously, so each call moves the label to -i before the next
                // step. For a label 30 high with 20 ms steps, 31 moves take about 620 ms.
                for (int i = 0; i <= c.Height; i++)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        c.Location = new Point(c.Location.X, -i);
                        c.Invalidate();
                    });

                    Thread.Sleep(loopSpeedMS);
                }
            }
            catch { }
        }

        private void ScrollIn(Control c, int loopSpeedMS)
        {
            try
            {
                // Moves the control down one pixel per step from fully hidden to y = 0; a 30-pixel
                // label takes 31 steps, about 1.2 seconds at 40 ms.
                for (int i = -c.Height; i <= 0; i++)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        c.Location = new Point(c.Location.X, i);
                        c.Invalidate();
                    });

                    Thread.Sleep(loopSpeedMS);
                }
            }
            catch { }
        }

        private void ManageMessage()
        {
            // Waits two seconds after load before the download starts.
            Thread.Sleep(2000);

            try
            {
                using (WebClient client = new WebClient())
                {
                    string message = client.DownloadString(@"http://curvestudio.example/spirograph/message");

                    // An empty reply shows nothing. Any other reply scrolls in at 40 ms per pixel,
                    // stays 20 seconds and scrolls out at 30 ms per pixel.
                    if (message.Length > 0)
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            label_message.Location = new Point(0, -10000);
                            label_message.Text = message;
                        });

                        ScrollIn(label_message, 40);
                        ScrollOut(label_message, 20, 30);
                    }
                }
            }
            catch { }
        }

        private void CheckForUpdate()
        {
            try
            {

                string newVersion = this.version;
                using (WebClient client = new WebClient())
                {
                    newVersion = client.DownloadString(@"http://curvestudio.example/spirograph/version");
                }



                string[] newVersionParts = newVersion.Split('.');
                string[] currentVersionParts = this.version.Split('.');

                for (int i = 0; i < newVersionParts.Count(); i++)
                {
                    if (int.Parse(newVersionParts[i]) > int.Parse(currentVersionParts[i]))
                    {
                        string message = "A new version of Spirograph with enhanced features is available.\r\n" +
                        "Would you like to download the new version?";

                        // Whatever the answer, the loop ends after the first newer part, so the
                        // user is asked at most once.
                        if (MessageBox.Show(message, "New Version Available", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            break;

                        Process.Start(@"http://curvestudio.example/downloads");

                        break;
                    }
                    else if (int.Parse(newVersionParts[i]) < int.Parse(currentVersionParts[i]))
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// The folder path is relative to the current working directory. If the folder cannot be
        /// read, the exception is swallowed and the submenu stays empty, and
        /// samplesToolStripMenuItem_Click then explains why.
        /// </summary>
        void CreateSamplesMenus()
        {
            try
            {
                String[] files = Directory.GetFiles("Samples");
                foreach (String file in files)
                {
                    // Only the file name without its extension is stored. sampleMenuItem_Click
                    // rebuilds the path as Samples\<text>.spiro, so a sample opens only if its
                    // extension is .spiro.
                    ToolStripMenuItem newItem = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(file));
                    newItem.Click += new EventHandler(sampleMenuItem_Click);
                    this.samplesToolStripMenuItem.DropDownItems.Add(newItem);
                }
            }
            catch { }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Choosing Yes saves and then lets the form close (a cancelled or failed save keeps it
            // open), Cancel keeps it open, and No closes without saving.
            base.OnClosing(e);

            if (this.spiroControl.IsModified)
            {
                DialogResult res = MessageBox.Show("Do you want to save you work before leaving?", "Curves modified.", MessageBoxButtons.YesNoCancel);
                if (res == DialogResult.Yes)
                {
                    this.spiroControl.SaveSpiro(null, false);
                    e.Cancel = this.spiroControl.IsModified;
                }
                else if (res == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The title takes whatever name OpenSpiroFile returns.
            this.Text = this.spiroControl.OpenSpiroFile() + " - " + this.nameString;
            this.Invalidate(true);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog(this);
        }

        /// <summary>
        /// Lets the user pick the target file with a single-format filter and passes the
        /// transparent flag through to ExportImage. Cancelling the dialog does nothing. Any
        /// exception during export produces the same generic message.
        /// </summary>
        void OpenExportImageDialogue(string filter, bool transparent = false)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = filter;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.spiroControl.ExportImage(sfd.FileName, transparent);
                }
                catch
                {
                    MessageBox.Show("An unexprected error occured. Please make sure you have write permissions on the speficied file.", "Error");
                }
            }
        }

        private void pngExport_Click(object sender, EventArgs e)
        {
            OpenExportImageDialogue("Image File(*.png)|*.png");
        }

        private void jpgExport_Click(object sender, EventArgs e)
        {
            OpenExportImageDialogue("Image File(*.jpg)|*.jpg");
        }

        private void gifExport_Click(object sender, EventArgs e)
        {
            OpenExportImageDialogue("Image File(*.gif)|*.gif");
        }

        private void bmpExport_Click(object sender, EventArgs e)
        {
            OpenExportImageDialogue("Image File(*.bmp)|*.bmp");
        }

        private void tiffExport_Click(object sender, EventArgs e)
        {
            OpenExportImageDialogue("Image File(*.tif)|*.tif");
        }

        private void samplesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool showWarning = false;

            // Clicking the parent Samples menu only checks whether samples exist; the generated
            // child items do the loading.
            if (Directory.Exists("Samples") == false)
                showWarning = true;
            else if (Directory.GetFiles("Samples").Count() == 0)
                showWarning = true;

            if (showWarning)
                MessageBox.Show("The 'Samples' folder is missing or is empty.\r\n\r\n" +
                    " Please download Spirograph again\r\n or restore the Samples folder manually.", "Folder missing");
        }

        private void sampleMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem clickedItem = sender as ToolStripMenuItem;
            try
            {
                // The click handler rebuilds the path from the item text written by
                // CreateSamplesMenus. A load that throws leaves the title unchanged and shows an
                // error.
                string fileToOpen = Path.Combine("Samples", clickedItem.Text + ".spiro");
                this.spiroControl.LoadSpiroFile(fileToOpen);
                this.Text = fileToOpen + " - " + this.nameString;
            }
            catch { MessageBox.Show("The requestd sample file could not be opened", "Error"); }

            this.Invalidate(true);
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.spiroControl.OpenNewFile();
        }

        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Contest ac = new Contest();
            ac.ShowDialog(this);
        }

        /// <summary>
        /// The first argument is true for the Animation items and the second is true for the Save
        /// As items. The returned name goes into the title.
        /// </summary>
        private void normalSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = spiroControl.SaveSpiro(false, false) + " - " + this.nameString;
        }

        private void animationSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = spiroControl.SaveSpiro(true, false) + " - " + this.nameString;
        }

        private void normalSaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = spiroControl.SaveSpiro(false, true) + " - " + this.nameString;
        }

        private void animationSaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = spiroControl.SaveSpiro(true, true) + " - " + this.nameString;
        }

        /// <summary>
        /// Process.Start with a web address opens it in the default browser, as do the other link
        /// handlers.
        /// </summary>
        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.curvestudio.example/Spirograph/Tips");
        }

        private void spiroControl_Load(object sender, EventArgs e)
        {

        }

        private void pngExportTrans_Click(object sender, EventArgs e)
        {
            OpenExportImageDialogue("Image File(*.png)|*.png", true);
        }

        private void tiffExportTrans_Click(object sender, EventArgs e)
        {
            OpenExportImageDialogue("Image File(*.tif)|*.tif", true);
        }

        /// <summary>
        /// Called on the UI thread. A success keeps a black banner up for 5 seconds, and a failure
        /// shows a red one for 10 seconds, both moving one pixel every 20 ms.
        /// </summary>
        private void CopyImageToClipboard(bool transparent)
        {
            try
            {
                this.spiroControl.CopyImageToClipboard(transparent);
                ShowNotification(5, 20, "Image copied to the Clipboard. You can now paste it in any other application that supports images.", Color.Black, Color.White);
            }
            catch
            {
                ShowNotification(10, 20, "An error occured while trying to perform the copy operation, please try again.", Color.Red, Color.White);
            }
        }

        private void lifeSavingTipToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Working with Spirograph is a lot easier than most users might think!\r\n\r\n" +
                "Just click inside the number-box for a paramter, and use mouse scrolling to quickly change it." +
                "\r\n\r\n" + "To fine tune, you can press the up/down buttons of the number controls.\r\n\r\n" +
                "If you do not have a modern mouse, you can use up/down keys on your keyboard also.\r\n\r\n" + "However, " +
                "to get the most smooth experience, get a mouse that allows scrolling.", "Life Saving Tip");
        }

        private void copyImage_Click(object sender, EventArgs e)
        {
            this.CopyImageToClipboard(false);
        }

        private void copyImageTrans_Click(object sender, EventArgs e)
        {
            this.CopyImageToClipboard(true);
        }

        private void onlineGalleryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(@"http://www.curvestudio.example/Spirograph/Gallery");
        }

        private void communityPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.facebook.com/spirograph.art");
        }

        private void zalsaVanOnFacebookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.facebook.com/curvestudio");
        }

        /// <summary>
        /// Delay is in seconds and Speed in milliseconds per pixel step.
        /// </summary>
        private class NotificationParamz
        {
            public int Delay { get; set; }
            public int Speed { get; set; }
        }
    }
}

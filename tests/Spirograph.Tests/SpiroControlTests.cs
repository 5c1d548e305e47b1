/*
 * Tests each canvas action of SpiroControl by calling its private handlers through Ui, as its own
 * buttons and mouse events would. xUnit creates a new instance for each test, so every test gets a
 * fresh 800 x 600 form and control and disposes them afterwards. Curves are added with
 * addButton_Click and then shaped through the up-down controls. Results are read from the private
 * model, the tabs and the buttons. Pictures are checked by running OnPaint into a bitmap and
 * counting pixels near a colour, with a threshold of 1000 (or 100) that leaves room for
 * anti-aliased edges.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Spirograph.Tests
{
    /// <summary>
    /// The canvas jobs, each through SpiroControl's own handlers, on a shown form as MainForm
    /// docks it.
    /// </summary>
    public class SpiroControlTests : IDisposable
    {
        readonly Form form = new Form();
        /// <summary>
        /// Field initialisers run for each test instance, so no state carries over between tests.
        /// </summary>
        readonly SpiroControl control = NewControl();

        public SpiroControlTests()
        {
            Host(form, control);
        }

        public void Dispose()
        {
            // Disposing the form also disposes the control it contains.
            form.Dispose();
        }

        static SpiroControl NewControl()
        {
            // This fills the form as MainForm docks it, so the canvas size matches the 800 x 600
            // client area.
            return new SpiroControl { Dock = DockStyle.Fill };
        }

        static void Host(Form form, SpiroControl control)
        {
            // The size is set before Show, so the docked control is laid out at 800 x 600 from the
            // start.
            form.ClientSize = new Size(800, 600);
            form.Controls.Add(control);
            form.Show();
            // DoEvents handles the messages from Show, so the control is created and laid out
            // before any handler runs.
            Application.DoEvents();
        }

        /// <summary>
        /// The private field is read again on each use, so the instance the control holds at that
        /// moment is always the one checked.
        /// </summary>
        Spiro Model { get { return Ui.Get<Spiro>(control, "spiro"); } }

        TabControl Tabs { get { return Ui.Get<TabControl>(control, "curvesTab"); } }

        T Field<T>(string name) { return Ui.Get<T>(control, name); }

        /// <summary>
        /// Handlers get a null sender and EventArgs.Empty, the same arguments each call here uses.
        /// </summary>
        void Click(string handler) { Ui.Click(control, handler); }

        /// <summary>
        /// Adds a curve and gives it its own stator radius and colour, as the controls would.
        /// </summary>
        void AddCurve(int statorRadius, Color color)
        {
            Click("addButton_Click");
            // Setting the up-down runs the control's change handling. With fast mode on, that
            // reshapes the current curve at once (see FastModeOff_ShapesTheCurveOnlyOnCreate).
            Field<NumericUpDown>("statorUpDown").Value = statorRadius;
            // No colour control is driven, so the colour is written straight into the current
            // curve's settings.
            Model.GetCurrentCurveDO().CurveColor = color;
        }

        void AddThreeCurvesAndSelectTheMiddleOne()
        {
            AddCurve(100, Color.Red);
            AddCurve(150, Color.Blue);
            AddCurve(200, Color.Green);
            // Stators are 100, 150, 200. Selecting tab 1 makes the 150 curve current.
            Tabs.SelectedIndex = 1;
        }

        /// <summary>
        /// Adds a red curve and drags a 300 x 200 region over it, as the mouse would.
        /// </summary>
        void AddCurveAndDragARegion()
        {
            AddCurve(200, Color.Red);
            // The down at (20, 30) and the up at (320, 230) span 300 x 200, the size
            // ExportImage_OfADraggedRegionOrTheWholeCanvas_HoldsTheCurve expects. The move with
            // the left button held in between drags the region.
            Ui.Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 30, 0));
            Ui.Call(control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 320, 230, 0));
            Ui.Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 320, 230, 0));
        }

        int[] Stators()
        {
            // Each helper-added curve has its own stator radius, so this array shows the curve
            // order.
            return Model.SpiroCurves.Select(c => c.CurveDO.StatorRadius).ToArray();
        }

        static string NewFile(string extension)
        {
            // A new Guid for each file keeps tests from sharing a file in the temp folder.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
        }

        /// <summary>
        /// Opens a copy of a shipped sample (saved with Render All on), so that Save has a file and
        /// opens no dialog, then removes its curves.
        /// </summary>
        string OpenCopyOfSample()
        {
            string path = NewFile(".spiro");
            // A copy is opened, so saving never overwrites the shipped sample. The copy keeps the
            // sample's Render All setting.
            File.Copy(Path.Combine(Ui.Folder, "Samples", "Night.spiro"), path);
            control.LoadSpiroFile(path);
            // Curves are removed one at a time through the Remove handler until none are left,
            // leaving an empty document tied to the copied path.
            while (Model.SpiroCurves.Count > 0)
                Click("removeButton_Click");
            return path;
        }

        [Fact]
        public void Add_DrawsTheDefaultGreenCurveAndSelectsItsTab()
        {
            // A new curve has a stator of 200 and is green. It becomes current, and its tab is
            // selected.
            Click("addButton_Click");

            Assert.Single(Model.SpiroCurves);
            Assert.Equal(0, Model.CurrentCurveIndex);
            Assert.Equal(1, Tabs.TabCount);
            Assert.Equal(200m, Field<NumericUpDown>("statorUpDown").Value);
            Assert.True(Field<Button>("removeButton").Enabled);
            // More than 1000 green pixels show that the curve was painted and not just added.
            Assert.True(Ui.Count(Ui.Paint(control), Color.Green) > 1000);
        }

        [Fact]
        public void Remove_DropsTheSelectedCurveAndRenumbersTheTabs()
        {
            AddThreeCurvesAndSelectTheMiddleOne();

            // This removes the middle curve (150). Later curves move down one place, so the tab
            // titles must be renumbered.
            Click("removeButton_Click");

            Assert.Equal(new[] { 100, 200 }, Stators());
            Assert.Equal(new[] { "0", "1" }, Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            // Whatever tab stays selected, the model's current index must follow it.
            Assert.Equal(Tabs.SelectedIndex, Model.CurrentCurveIndex);

            Click("removeButton_Click");
            // Removing the last two curves leaves the document empty. Remove is disabled with
            // nothing to remove, and Add stays enabled.
            Click("removeButton_Click");

            Assert.Empty(Model.SpiroCurves);
            Assert.Equal(0, Tabs.TabCount);
            Assert.False(Field<Button>("removeButton").Enabled);
            Assert.True(Field<Button>("addButton").Enabled);
        }

        [Fact]
        public void Duplicate_AddsAnIndependentCopyAsTheCurrentCurve()
        {
            AddCurve(150, Color.Red);

            // The duplicate is a new current curve, index 1.
            Click("duplicateButton_Click");
            // This changes only the copy. The original keeping 150 shows the two share no settings
            // object.
            Field<NumericUpDown>("statorUpDown").Value = 120;

            Assert.Equal(new[] { 150, 120 }, Stators());
            Assert.Equal(1, Model.CurrentCurveIndex);
            Assert.Equal(1, Tabs.SelectedIndex);
            Assert.Equal(Color.Red.ToArgb(), Model.SpiroCurves[0].CurveDO.CurveColor.ToArgb());
            // The colour is copied too, so both curves are red.
            Assert.Equal(Color.Red.ToArgb(), Model.SpiroCurves[1].CurveDO.CurveColor.ToArgb());
        }

        [Fact]
        public void CopyThenPaste_BringsTheCurveIntoANewDocument()
        {
            AddCurve(150, Color.Red);
            Click("copyButton_Click");
            // Clearing the flag lets OpenNewFile empty the document without a save prompt.
            control.IsModified = false;
            control.OpenNewFile();

            // The copied curve still comes from the clipboard after New, and pasting marks the
            // document modified.
            Click("pasteButton_Click");
            Assert.True(control.IsModified);
            Click("pasteButton_Click");
            // The second paste is a separate object: changing it to 120 leaves the first at 150.
            Field<NumericUpDown>("statorUpDown").Value = 120;

            Assert.Equal(new[] { 150, 120 }, Stators());
            Assert.Equal(Color.Red.ToArgb(), Model.SpiroCurves[0].CurveDO.CurveColor.ToArgb());
            Assert.Equal(2, Tabs.TabCount);
            Assert.True(Field<Button>("removeButton").Enabled);
        }

        [Fact]
        public void Paste_WithNoCurveOnTheClipboard_AddsNothing()
        {
            // The clipboard holds plain text only, so it has no data in the curve format.
            Clipboard.SetText("not a curve");

            // PasteCurve returns false and adds nothing.
            Assert.False(Model.PasteCurve());
            Assert.Empty(Model.SpiroCurves);
        }

        [Fact]
        public void ZoomAll_ChangesEveryCurveAndShowsTheCurrentOne()
        {
            AddCurve(150, Color.Red);
            // Only the first curve gets zoom 50. The second keeps the default, which the 101 below
            // shows to be 100.
            Field<NumericUpDown>("zoomUpDown").Value = 50;
            AddCurve(200, Color.Blue);
            Bitmap before = Ui.Paint(control);

            Click("zoomUpAllButton_Click");
            Click("zoomUpAllButton_Click");
            // The three clicks sum to +1: 50 becomes 51 and 100 becomes 101, for every curve.
            Click("zoomDownAllButton_Click");

            Assert.Equal(new[] { 51, 101 }, Model.SpiroCurves.Select(c => c.CurveDO.Zoom));
            // The zoom box shows the current curve, the second one, so it reads 101.
            Assert.Equal(101m, Field<NumericUpDown>("zoomUpDown").Value);
            // The blue pixel count changes, so the current curve was repainted at its new zoom.
            Assert.NotEqual(Ui.Count(before, Color.Blue), Ui.Count(Ui.Paint(control), Color.Blue));
        }

        [Fact]
        public void RenderAll_PaintsEveryCurve_RenderCurrent_OnlyTheSelectedOne()
        {
            AddCurve(100, Color.Red);
            AddCurve(200, Color.Blue);

            // Render All starts off, so only the current curve (the blue one added last) is
            // painted.
            Bitmap current = Ui.Paint(control);
            // The click turns Render All on, and the button now offers the opposite mode.
            Click("renderButton_Click");
            Bitmap all = Ui.Paint(control);

            Assert.Equal(0, Ui.Count(current, Color.Red));
            Assert.True(Ui.Count(current, Color.Blue) > 1000);
            Assert.True(Ui.Count(all, Color.Red) > 1000);
            Assert.Equal("Render Current", Field<Button>("renderButton").Text);
        }

        [Fact]
        public void FastModeOff_ShapesTheCurveOnlyOnCreate()
        {
            AddCurve(150, Color.Red);
            Field<CheckBox>("fastModeCheckBox").Checked = false;

            Field<NumericUpDown>("rotorUpDown").Value = 30;
            // With fast mode off, the up-down change is not applied: the rotor keeps its default
            // of 50.
            Assert.Equal(50, Model.GetCurrentCurveDO().RotorRadius);

            // Create applies the up-downs to the current curve, so the rotor becomes 30.
            Click("createButton_Click");
            Assert.Equal(30, Model.GetCurrentCurveDO().RotorRadius);
        }

        [Fact]
        public void Animate_GivesThePointsBackAndStopsWhenTheCurveIsWhole()
        {
            AddCurve(150, Color.Red);
            // 1000 points are given back every 1 ms, so the curve is whole again within Pump's ten
            // seconds.
            Field<NumericUpDown>("pointsToCutUpDown").Value = 1000;
            Field<NumericUpDown>("refreshRateUpDown").Value = 1;
            Button animate = Field<Button>("animateButton");
            // Mono corrupts the control's invalid region when a tick invalidates it off the UI
            // thread.
            bool offTheUiThread = false;
            // InvokeRequired is true when Invalidate is called from a thread other than the one
            // that owns the control.
            control.Invalidated += delegate { offTheUiThread |= control.InvokeRequired; };

            Click("animateButton_Click");
            Assert.Equal("Stop Anim.", animate.Text);
            Assert.False(Field<Button>("addButton").Enabled);
            // While animating, Add and the tabs are disabled, so the curve being drawn cannot
            // change.
            Assert.False(Tabs.Enabled);

            // The button text goes back to Animate once the animation stops by itself.
            Assert.True(Ui.Pump(() => animate.Text == "Animate"));
            // A tail trim of 0 means every point was given back.
            Assert.Equal(0, Model.GetCurrentCurveDO().TailTrimCount);
            Assert.True(Field<Button>("addButton").Enabled);
            Assert.True(Tabs.Enabled);
            // No tick invalidated the control off its own thread.
            Assert.False(offTheUiThread);
        }

        [Fact]
        public void Animate_WhileTheWindowCloses_StopsAndLeavesTheProgramRunning()
        {
            AddCurve(150, Color.Red);
            Field<NumericUpDown>("refreshRateUpDown").Value = 1;
            Click("animateButton_Click");

            // The window closes while the animation is still running.
            form.Dispose();
            // This first wait lets any tick already under way finish.
            System.Threading.Thread.Sleep(100);
            int trimmed = Model.GetCurrentCurveDO().TailTrimCount;
            System.Threading.Thread.Sleep(200);
            // An unchanged trim count after another 200 ms shows the ticks stopped.
            Assert.Equal(trimmed, Model.GetCurrentCurveDO().TailTrimCount);
            // The test host outlives an exception on the timer's thread, where the program would
            // end, so one more tick runs here, where an exception fails the test.
            Ui.Call(control, "TimerElapsed", (object)null);
        }

        [Fact]
        public void SaveThenOpen_GivesBackTheSameCurvesSettingsAndPicture()
        {
            string path = OpenCopyOfSample();
            AddCurve(100, Color.Red);
            AddCurve(200, Color.FromArgb(128, Color.Blue));
            Field<NumericUpDown>("refreshRateUpDown").Value = 75;
            // The background is set on both the model and the control. The saved value comes from
            // the model, and the loaded one is checked on the other control.
            Model.BgColor = control.BackColor = Color.Black;

            // The document already has a path, so Save writes there without a dialog and returns
            // that path.
            Assert.Equal(path, control.SaveSpiro(false, false));
            Assert.False(control.IsModified);

            using (Form otherForm = new Form())
            {
                SpiroControl other = NewControl();
                Host(otherForm, other);
                // A second, separate control loads the file, so nothing can come from the first
                // control's memory.
                other.LoadSpiroFile(path);
                Spiro loaded = Ui.Get<Spiro>(other, "spiro");

                Assert.Equal(new[] { 100, 200 }, loaded.SpiroCurves.Select(c => c.CurveDO.StatorRadius));
                // Comparing ARGB values also checks that the blue curve's alpha of 128 survives
                // the save.
                Assert.Equal(Model.SpiroCurves.Select(c => c.CurveDO.CurveColor.ToArgb()),
                    loaded.SpiroCurves.Select(c => c.CurveDO.CurveColor.ToArgb()));
                // The last added curve was current when saved, and it is current again after
                // loading.
                Assert.Equal(1, loaded.CurrentCurveIndex);
                Assert.Equal(1, Ui.Get<TabControl>(other, "curvesTab").SelectedIndex);
                // RenderAll comes from the copied sample, and the refresh rate comes from the
                // up-down set before saving.
                Assert.True(loaded.RenderAll);
                Assert.Equal(75, loaded.AnimationRefreshRate);
                Assert.Equal(Color.Black.ToArgb(), other.BackColor.ToArgb());
                // The file was not saved as an animation, so no animation starts on load.
                Assert.Equal("Animate", Ui.Get<Button>(other, "animateButton").Text);
                Bitmap expected = Ui.Paint(control), actual = Ui.Paint(other);
                Assert.True(Ui.Count(actual, Color.Red) > 1000);
                // Equal pixel counts on both canvases show the loaded curves draw the same
                // picture.
                Assert.Equal(Ui.Count(expected, Color.Red), Ui.Count(actual, Color.Red));
                Assert.Equal(Ui.Count(expected, Color.Blue), Ui.Count(actual, Color.Blue));
            }
        }

        [Fact]
        public void SavedAsAnimation_AnimatesWhenOpened()
        {
            string path = OpenCopyOfSample();
            AddCurve(100, Color.Red);

            // The first argument saves the file as an animation, which stores Animate as 1.
            control.SaveSpiro(true, false);
            // Clearing the flag lets the load go ahead without a save prompt.
            control.IsModified = false;
            control.LoadSpiroFile(path);

            Assert.Equal(1, Model.Animate);
            // The animation starts as soon as the file is loaded.
            Assert.Equal("Stop Anim.", Field<Button>("animateButton").Text);
        }

        [Fact]
        public void New_EmptiesTheDocumentAndForgetsItsFile()
        {
            string path = OpenCopyOfSample();
            AddCurve(100, Color.Red);
            // This gives the new document a background to reset.
            control.BackColor = Color.Black;
            control.IsModified = false;

            control.OpenNewFile();

            Assert.Empty(Model.SpiroCurves);
            Assert.Equal(0, Tabs.TabCount);
            // New puts white back on both the control and the model.
            Assert.Equal(Color.White.ToArgb(), control.BackColor.ToArgb());
            Assert.Equal(Color.White.ToArgb(), Model.BgColor.ToArgb());
            Assert.False(Field<Button>("removeButton").Enabled);
            // With no curves, the curve controls are disabled.
            Assert.False(Field<NumericUpDown>("penDistanceUpDown").Enabled);
            // An empty path means the next Save has no file to write to.
            Assert.Equal("", Field<string>("currentFilePath"));
        }

        /// <summary>
        /// Clicks Change Position and answers its dialog with the given index and button.
        /// </summary>
        void ChangePosition(int newIndex, bool ok)
        {
            // A Windows Forms timer ticks on this thread inside the dialog's own message loop, so
            // it can answer the dialog while ShowDialog blocks the Click below.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                ChangePosition dialog = Application.OpenForms.OfType<ChangePosition>().FirstOrDefault();
                // Ticks before the dialog is shown do nothing.
                if (dialog == null || !dialog.Visible)
                    return;
                // Stopping first means the dialog is answered only once.
                answer.Stop();
                dialog.Controls.OfType<NumericUpDown>().Single().Value = newIndex;
                ((Button)(ok ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
            };
            answer.Start();
            // This call returns only once the dialog has been answered and closed.
            Click("positionButton_Click");
            answer.Dispose();
        }

        [Fact]
        public void ChangePosition_MovesTheCurrentCurveOnOk_AndNothingOnCancel()
        {
            AddThreeCurvesAndSelectTheMiddleOne();

            // Cancel leaves the order as it was, even with 0 chosen.
            ChangePosition(0, false);
            Assert.Equal(new[] { 100, 150, 200 }, Stators());

            ChangePosition(0, true);
            // OK moves the 150 curve from index 1 to 0, and the others shift up.
            Assert.Equal(new[] { 150, 100, 200 }, Stators());
            Assert.Equal(0, Model.CurrentCurveIndex);
            Assert.Equal(0, Tabs.SelectedIndex);
            // The moved curve stays current: its tab is selected and its stator is shown.
            Assert.Equal(150m, Field<NumericUpDown>("statorUpDown").Value);
        }

        [Fact]
        public void ExportImage_OfADraggedRegionOrTheWholeCanvas_HoldsTheCurve()
        {
            AddCurveAndDragARegion();
            string path = NewFile(".png");

            // With a region dragged, only that region is exported.
            control.ExportImage(path, false);

            using (Bitmap image = new Bitmap(path))
            {
                // The region was 300 x 200, so the image has the same size.
                Assert.Equal(new Size(300, 200), image.Size);
                Assert.True(Ui.Count(image, Color.Red) > 100);
            }

            // A plain click selects nothing, so the whole canvas goes out, centred on the origin.
            Ui.Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 30, 0));
            Ui.Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 20, 30, 0));
            // Exporting the whole canvas opens a dialog first, which is answered with OK.
            using (Ui.Answer("OK"))
                control.ExportImage(path, false);

            using (Bitmap image = new Bitmap(path))
            {
                // The whole canvas is exported at 1400 x 1400 with its centre at (700, 700).
                Assert.Equal(new Size(1400, 1400), image.Size);
                Assert.True(Ui.Count(image.Clone(new Rectangle(500, 500, 200, 200), image.PixelFormat), Color.Red) > 100);
                // Red in the squares above-left and below-right of the centre shows the curve is
                // drawn around the image's middle.
                Assert.True(Ui.Count(image.Clone(new Rectangle(700, 700, 200, 200), image.PixelFormat), Color.Red) > 100);
            }
        }

        [Fact]
        public void CopyImageToClipboard_Solid_LeavesAReadableImage()
        {
            AddCurveAndDragARegion();

            control.CopyImageToClipboard(false);

            // The clipboard now holds an image.
            Assert.True(Clipboard.ContainsImage());
            // The image has no data in the curve format, so PasteCurve adds nothing.
            Assert.False(Model.PasteCurve());
            Assert.Single(Model.SpiroCurves);

            Clipboard.Clear();
            // A click without a drag selects no region, so the whole canvas is copied after its
            // dialog gets OK.
            Ui.Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 30, 0));
            Ui.Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 20, 30, 0));
            using (Ui.Answer("OK"))
                control.CopyImageToClipboard(false);
            Assert.True(Clipboard.ContainsImage());
        }
    }
}

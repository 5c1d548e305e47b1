/*
 * Hosts an editable spirograph canvas: a side panel of numeric boxes and buttons edits the curve
 * that is current in a Spiro model, and the area to its left draws every curve around the origin,
 * shifted by the two scroll bars. Most value-change handlers write one field into the current
 * curve's CurveDO, reset that curve and repaint, but only while fastMode is true; SetControlValues
 * clears fastMode while it pushes model values into the boxes, so those echoes are not written
 * back. The whole Spiro object is saved and loaded as XML, and IsModified records unsaved edits
 * for the save prompts. Animation runs on a thread-pool timer whose ticks trim points under
 * animationLock and hand repaint and completion to the UI thread. A mouse drag records a rectangle
 * in canvas coordinates, which image export and clipboard copy use as their region.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Linq;

namespace Spirograph {

    public class SpiroControl : UserControl {
        /// <summary>
        /// The model behind every control. LoadSpiroFile replaces it with a freshly deserialised
        /// instance, so code reaches the model through this field each time.
        /// </summary>
        private Spiro spiro = new Spiro();
        /// <summary>
        /// Sets the scroll ranges to -700..700 in the constructor, and makes the whole-canvas
        /// export a 1400 x 1400 bitmap with the origin at its centre.
        /// </summary>
        private int maxCurveRadius = 700;
        /// <summary>
        /// The drawing area left over once the control panel and scroll bars are taken out.
        /// OnResize computes it, and it stays 0 x 0 until the first resize.
        /// </summary>
        private Size canvasSize = new Size();
        private System.Threading.Timer timer;
        // Held by a tick while it trims and by painting, so neither sees the other's half-done
        // trim counts and two ticks never trim at once.
        private object animationLock = new object();
        /// <summary>
        /// While false, most value-change handlers leave the model alone, and edits reach it only
        /// through Create or Animate, both of which call RecreateCurrentCurve. The Fast Mode check
        /// box sets it, and SetControlValues clears it for a moment.
        /// </summary>
        private bool fastMode = true;
        /// <summary>
        /// Selection corners in canvas coordinates, with the origin at the canvas centre and the
        /// scroll offset added. endX == int.MinValue means the mouse was pressed but has not moved
        /// yet.
        /// </summary>
        private int startX, endX, startY, endY;
        private bool isDragging;
        /// <summary>
        /// Empty means the document has no file yet; SaveSpiro then asks for a path, because
        /// File.Exists is false for it.
        /// </summary>
        private string currentFilePath = "";
        /// <summary>
        /// Sixteen slots, the number a ColorDialog offers. Both colour dialogs are given this array
        /// and copy it back on OK, so custom colours carry from one dialog to the next.
        /// </summary>
        private int[] customColors = Enumerable.Repeat(0x00FFFFFF, 16).ToArray() ;

        private System.ComponentModel.IContainer components = null;
        private VScrollBar vScrollBar;
        private HScrollBar hScrollBar;
        private Panel controlPanel;
        private TableLayoutPanel controlTablePanel;
        private Button renderButton;
        private Button addButton;
        private Button removeButton;
        private TabControl curvesTab;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private NumericUpDown statorUpDown;
        private NumericUpDown rotorUpDown;
        private NumericUpDown initialAngleUpDown;
        private NumericUpDown anglesPerCycleUpDown;
        private NumericUpDown rotorSlideUpDown;
        private NumericUpDown penDistanceUpDown;
        private Button createButton;
        private Button trimHeadButton;
        private Button trimTailButton;
        private Button rotateCurveButton;
        private Button curveColorbutton;
        private Button bgColorbutton;
        private NumericUpDown trimHeadUpDown;
        private NumericUpDown trimTailUpDown;
        private NumericUpDown rotationsUpDown;
        private NumericUpDown originXUpDown;
        private NumericUpDown originYUpDown;
        private CheckBox lockCheckBox;
        private Button showStatorButton;
        private Button showRotorButton;
        private Button showHeadButton;
        private Button showTailButton;
        private CheckBox rotateCheckBox;
        private NumericUpDown rotateUpDown;
        private Label label7;
        private Label label8;
        private Label label10;
        private NumericUpDown penWidthUpDown;
        private Label label9;
        private CheckBox fastModeCheckBox;
        private CheckBox pointsCheckBox;
        private NumericUpDown refreshRateUpDown;
        private NumericUpDown pointsToCutUpDown;
        private Label label11;
        private Label label12;
        private Button duplicateButton;
        private Button createAllButton;
        private Button copyButton;
        private Button pasteButton;
        private Label label13;
        private NumericUpDown zoomUpDown;
        private Label label14;
        private Button zoomDownAllButton;
        private Button zoomUpAllButton;
        private Button animateButton;
        private NumericUpDown alphaUpDown;
        private Label label15;
        private Button positionButton;
        private Button showGridButton;

        /// <summary>
        /// InitializeComponent must run first, because every later line uses the controls it
        /// creates. The scroll ranges set in the designer code are replaced here by
        /// ±maxCurveRadius.
        /// </summary>
        public SpiroControl() {
            InitializeComponent();
            this.DoubleBuffered = true;
            EnableControls(false);
            pasteButton.Enabled = true;
            vScrollBar.Minimum = -maxCurveRadius;
            vScrollBar.Maximum = maxCurveRadius;
            hScrollBar.Minimum = -maxCurveRadius;
            hScrollBar.Maximum = maxCurveRadius;
            // These Value assignments raise ValueChanged, and those handlers set IsModified, which
            // is why IsModified is cleared as the last step.
            refreshRateUpDown.Value = spiro.AnimationRefreshRate;
            pointsToCutUpDown.Value = spiro.AnimationPointsToCut;
            // Gives the toggle a bool Tag to cast; false pairs with the button's initial "Render
            // All" text.
            renderButton.Tag = false;
            // The timer starts stopped (Infinite due time). StartAnimation arms it and the stop
            // paths disarm it.
            timer = new System.Threading.Timer(TimerElapsed, null, Timeout.Infinite, 0);
            IsModified = false;
        }

        /// <summary>
        /// Turns all curve-editing controls on or off together. addButton, bgColorbutton,
        /// penDistanceUpDown, fastModeCheckBox, showGridButton, refreshRateUpDown and
        /// pointsToCutUpDown are not in this list, so callers set addButton and penDistanceUpDown
        /// themselves.
        /// </summary>
        private void EnableControls(bool enableValue) {
            anglesPerCycleUpDown.Enabled = enableValue;
            animateButton.Enabled = enableValue;
            createButton.Enabled = enableValue;
            createAllButton.Enabled = enableValue;
            curveColorbutton.Enabled = enableValue;
            initialAngleUpDown.Enabled = enableValue;
            lockCheckBox.Enabled = enableValue;
            originXUpDown.Enabled = enableValue;
            originYUpDown.Enabled = enableValue;
            penWidthUpDown.Enabled = enableValue;
            removeButton.Enabled = enableValue;
            renderButton.Enabled = enableValue;
            rotateCurveButton.Enabled = enableValue;
            rotateUpDown.Enabled = enableValue;
            rotateCheckBox.Enabled = enableValue;
            rotationsUpDown.Enabled = enableValue;
            rotorSlideUpDown.Enabled = enableValue;
            rotorUpDown.Enabled = enableValue;
            showRotorButton.Enabled = enableValue;
            showStatorButton.Enabled = enableValue;
            showHeadButton.Enabled = enableValue;
            showTailButton.Enabled = enableValue;
            statorUpDown.Enabled = enableValue;
            trimHeadUpDown.Enabled = enableValue;
            trimTailUpDown.Enabled = enableValue;
            trimHeadButton.Enabled = enableValue;
            trimTailButton.Enabled = enableValue;
            pointsCheckBox.Enabled = enableValue;
            duplicateButton.Enabled = enableValue;
            copyButton.Enabled = enableValue;
            pasteButton.Enabled = enableValue;
            zoomUpDown.Enabled = enableValue;
            zoomUpAllButton.Enabled = enableValue;
            zoomDownAllButton.Enabled = enableValue;
            alphaUpDown.Enabled = enableValue;
            positionButton.Enabled = enableValue;
            curvesTab.Enabled = enableValue;
        }

        /// <summary>
        /// Converts the mouse point to canvas coordinates by undoing the translation in OnPaint.
        /// With a 470-pixel-wide canvas and hScrollBar at 100, a press at x = 235 gives startX =
        /// 235 - 235 + 100 = 100. Resetting endX hides the previous rectangle until the mouse
        /// moves.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            isDragging = true;

            startX = e.X - canvasSize.Width / 2 + hScrollBar.Value;
            startY = e.Y - canvasSize.Height / 2 + vScrollBar.Value;
            endX = endY = int.MinValue;
            Invalidate();
        }

        /// <summary>
        /// Ends the drag but keeps the corners, so the rectangle stays on screen and remains the
        /// region for export and copy.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            isDragging = false;
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            if(isDragging) {
                endX = e.X - canvasSize.Width / 2 + hScrollBar.Value;
                endY = e.Y - canvasSize.Height / 2 + vScrollBar.Value;
                Invalidate();
            }
        }

        /// <summary>
        /// Draws the grid in screen space, then translates so canvas coordinates can be used, then
        /// draws the curves and the selection.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pen pen = new Pen(Color.Black);
            // The contrast pen turns white when any one channel is below 50. A pure red background
            // (255, 0, 0) therefore gets a white pen, because G is 0.
            if(BackColor.B < 50 || BackColor.R < 50 || BackColor.G < 50) {
                pen.Color = Color.White;
            }
            // The grid is drawn before TranslateTransform, so it stays fixed while the curves
            // scroll. Contrast-pen lines fall at 10, 60, 110, and so on, and grey lines fall
            // halfway between them at 35, 85, and so on (i - 25). Looping to the larger of the two
            // dimensions covers both axes.
            if(ShowGrid) {
                Pen grayPen = new Pen(Color.Gray);
                // A background within 30 of grey on every channel would hide the grey lines, so
                // they switch to light grey.
                if(Math.Abs(BackColor.B - Color.Gray.B) < 30 && Math.Abs(BackColor.R - Color.Gray.R) < 30 && 
                   Math.Abs(BackColor.G - Color.Gray.G) < 30) {
                    grayPen.Color = Color.LightGray;
                }
                int maxSize = Math.Max(canvasSize.Width, canvasSize.Height);
                for(int i = 10; i < maxSize; i += 50) {
                    e.Graphics.DrawLine(grayPen, i - 25, 0, i - 25, canvasSize.Height);
                    e.Graphics.DrawLine(grayPen, 0, i - 25, canvasSize.Width, i - 25);
                }
                for(int i = 10; i < maxSize; i += 50) {
                    e.Graphics.DrawLine(pen, i, 0, i, canvasSize.Height);
                    e.Graphics.DrawLine(pen, 0, i, canvasSize.Width, i);
                }
                grayPen.Dispose();
            }
            // Moves the origin to the canvas centre minus the scroll offsets. This is the inverse
            // of the mapping in the mouse handlers.
            e.Graphics.TranslateTransform(canvasSize.Width / 2 - hScrollBar.Value, canvasSize.Height / 2 - vScrollBar.Value);
            // The timer thread trims points under this same lock, so a paint never sees a
            // half-finished tick.
            lock(animationLock) {
                spiro.PaintSpiro(e.Graphics, pen);
            }
            // The four dashed edges join the two corners whichever way the drag went.
            if(endX != int.MinValue) {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                e.Graphics.DrawLine(pen, startX, startY, endX, startY);
                e.Graphics.DrawLine(pen, endX, startY, endX, endY);
                e.Graphics.DrawLine(pen, startX, startY, startX, endY);
                e.Graphics.DrawLine(pen, startX, endY, endX, endY);
            }
            pen.Dispose();
        }

        /// <summary>
        /// Stacks the control panel on the right, the vertical bar just to its left and the
        /// horizontal bar along the bottom. The canvas gets what remains: with a width of 751, a
        /// 263-pixel panel and an 18-pixel bar, the canvas is 470 wide.
        /// </summary>
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            controlPanel.Height = this.Height;
            hScrollBar.Width = this.Width - controlPanel.Width;
            vScrollBar.Top = 0;
            hScrollBar.Left = 0;
            vScrollBar.Height = this.Height - hScrollBar.Height;
            // controlPanel is anchored to the right, so by this point its Left already reflects
            // the new width.
            vScrollBar.Left = controlPanel.Left - vScrollBar.Width;
            hScrollBar.Top = this.Height - hScrollBar.Height;
            canvasSize.Width = this.Width - controlPanel.Width - vScrollBar.Width;
            canvasSize.Height = this.Height - hScrollBar.Height;
            Invalidate();
        }

        /// <summary>
        /// The render mode follows the button Tag: true means render all curves. The text always
        /// names the mode the next click will switch to.
        /// </summary>
        private void renderButton_Click(object sender, EventArgs e) {
            spiro.RenderAll = GetAndToggleRenderButtonState();
            this.Invalidate();
        }

        private bool GetAndToggleRenderButtonState() {
            if((bool)renderButton.Tag) {
                renderButton.Text = "Render All";
                renderButton.Tag = false;
                return false;
            }
            renderButton.Text = "Render Current";
            renderButton.Tag = true;
            return true;
        }

        /// <summary>
        /// Tag true means the feature is shown, so the text offers "Hide"; each call flips the
        /// state and returns the new value.
        /// </summary>
        private bool GetAndToggleShowButtonState(Button button) {
            if((bool)button.Tag) {
                button.Text = "Show";
                button.Tag = false;
                return false;
            }
            button.Text = "Hide";
            button.Tag = true;
            return true;
        }

        /// <summary>
        /// The four show buttons work the same way: they flip their own Tag and write the result
        /// into the current curve's CurveDO.
        /// </summary>
        private void showStatorButton_Click(object sender, EventArgs e) {
            spiro.GetCurrentCurveDO().ShowStator = GetAndToggleShowButtonState(showStatorButton);
            this.Invalidate();
        }

        private void showRotorButton_Click(object sender, EventArgs e) {
            spiro.GetCurrentCurveDO().ShowRotor = GetAndToggleShowButtonState(showRotorButton);
            this.Invalidate();
        }

        private void showHeadButton_Click(object sender, EventArgs e) {
            spiro.GetCurrentCurveDO().ShowHead = GetAndToggleShowButtonState(showHeadButton);
            this.Invalidate();
        }

        private void showTailButton_Click(object sender, EventArgs e) {
            spiro.GetCurrentCurveDO().ShowTail = GetAndToggleShowButtonState(showTailButton);
            this.Invalidate();
        }

        /// <summary>
        /// Returns the path the caller should show for the document. That is the loaded file's path
        /// on success, or whatever LoadSpiroFile returns when the save prompt is cancelled,
        /// "Untitled" when loading throws, and the unchanged currentFilePath when the dialog is
        /// cancelled.
        /// </summary>
        public string OpenSpiroFile() {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Spirograph File (*.spiro)|*.spiro";
            if(dlg.ShowDialog() == DialogResult.OK) {
                try {
                    return LoadSpiroFile(dlg.FileName);
                }
                catch(Exception ex) {
                    MessageBox.Show("File could not be opened\r\n\r\n" + ex.Message, "Error");
                    return "Untitled";
                }
            }
            else {
                return currentFilePath;
            }
        }

        /// <summary>
        /// Yes saves first, No discards and Cancel keeps the current document. Passing Animate &gt;
        /// 0 saves with the current animation flag; when that flag is 0, SaveSpiro also stops any
        /// animation.
        /// </summary>
        public void OpenNewFile() {
            if(IsModified) {
                DialogResult result = MessageBox.Show("Would you like to save the current file?",
                    "Save current data", MessageBoxButtons.YesNoCancel);
                if(result == DialogResult.Yes) {
                    SaveSpiro(spiro.Animate > 0, false);
                    // A cancelled or failed save leaves the changes unsaved, and they stay.
                    if(IsModified) {
                        return;
                    }
                }
                else if(result == DialogResult.Cancel) {
                    return;
                }
            }
            // The timer is stopped before the model is reset, so that no tick trims curves that
            // are being cleared.
            timer.Change(Timeout.Infinite, 0);
            spiro.Reset();
            // The new document has no file yet, so the next Save asks for one.
            currentFilePath = "";
            // Setting -1 before clearing makes the selection-change handler ignore the change,
            // because it only acts on indexes of 0 or more.
            curvesTab.SelectedIndex = -1;
            curvesTab.TabPages.Clear();
            EnableControls(false);
            addButton.Enabled = true;
            pasteButton.Enabled = true;
            penDistanceUpDown.Enabled = false;
            animateButton.Text = "Animate";
            // Brings the reset model's render mode back in line with the mode the button currently
            // shows.
            spiro.RenderAll = (bool)renderButton.Tag;
            this.BackColor = Color.White;
            Invalidate();
        }

        /// <summary>
        /// Uses the same save prompt as OpenNewFile. File.Open and Deserialize exceptions go to the
        /// caller, and OpenSpiroFile catches them. The timer is stopped only after the file opens.
        /// </summary>
        public string LoadSpiroFile(string filePath) {
            if(IsModified) {
                DialogResult result = MessageBox.Show("Would you like to save the current file?",
                     "Current data not saved", MessageBoxButtons.YesNoCancel);
                if(result == DialogResult.Yes) {
                    SaveSpiro(spiro.Animate > 0, false);
                    // A cancelled or failed save leaves the changes unsaved, and they stay.
                    if(IsModified) {
                        return currentFilePath;
                    }
                }
                else if(result == DialogResult.Cancel) {
                    return currentFilePath;
                }
            }
            using(Stream fileStream = File.Open(filePath, FileMode.Open, FileAccess.Read)) {
                timer.Change(Timeout.Infinite, 0);
                XmlSerializer serializer = new XmlSerializer(typeof(Spiro));
                spiro = (Spiro)serializer.Deserialize(fileStream);
            }
            // Creates one tab per curve, named by its index, then restores the selection. Setting
            // SelectedIndex runs tabSelectedIndexChanged, which makes that curve current and loads
            // its values.
            spiro.Initialize();
            // Under Mono the first added tab selects itself and overwrites the loaded index.
            int loadedCurveIndex = spiro.CurrentCurveIndex;
            curvesTab.TabPages.Clear();
            if(spiro.SpiroCurves.Count > 0) {
                for(int i = 0; i < spiro.SpiroCurves.Count; i++) {
                    curvesTab.TabPages.Add(i.ToString());
                }
                curvesTab.SelectedIndex = loadedCurveIndex;
                // Flips the button only when the loaded RenderAll and the button's Tag disagree,
                // so afterwards the two match.
                if((spiro.RenderAll && !(bool)renderButton.Tag) || (!spiro.RenderAll && (bool)renderButton.Tag)) {
                    GetAndToggleRenderButtonState();
                }
                EnableControls(true);
            }
            // The background is applied before SetControlValues so the repaint it requests already
            // uses the loaded colour.
            this.BackColor = spiro.BgColor;
            SetControlValues();
            // A file saved as an animation (Animate == 1) starts playing straight away; any other
            // value leaves the button ready to start one.
            if(spiro.Animate == 1) {
                StartAnimation();
                SetAnimateButtonState(false);
            }
            else {
                SetAnimateButtonState(true);
                addButton.Enabled = true;
            }
            // Cleared last because setting the alpha, refresh-rate and point-count boxes, along
            // with the check boxes, can set IsModified again even while fastMode is off.
            IsModified = false;
            currentFilePath = filePath;
            return filePath;
        }

        /// <summary>
        /// saveAsAnimation is tri-state: true marks the file to start animating on load, false
        /// clears that mark and stops any running animation, and null keeps the stored flag. A
        /// cancelled dialog returns without writing and leaves IsModified set, which is how the
        /// save prompts detect it.
        /// </summary>
        public string SaveSpiro(bool? saveAsAnimation, bool saveAsNewFile) {
            if(saveAsNewFile || !File.Exists(currentFilePath)) {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Spirograph File (*.spiro)|*.spiro";
                if(dlg.ShowDialog() == DialogResult.OK) {
                    currentFilePath = dlg.FileName;
                }
                else {
                    return currentFilePath;
                }
            }
            try {
                // FileMode.Create truncates an existing file. The Animate flag changes only after
                // the file has opened, so a failed open leaves it as it was.
                using(Stream fileStream = File.Open(currentFilePath, FileMode.Create)) {
                    if(saveAsAnimation == true) {
                        spiro.Animate = 1;
                    }
                    else if(saveAsAnimation == false) {
                        spiro.Animate = 0;
                        StopAnimation();
                    }
                    XmlSerializer serializer = new XmlSerializer(typeof(Spiro));
                    serializer.Serialize(fileStream, spiro);
                    IsModified = false;
                }
            }
            catch(Exception) {
                MessageBox.Show("File could not be saved due to unknown error.", "Error");
                // The empty return tells the caller there is no saved path. currentFilePath keeps
                // any path chosen in the dialog.
                return "";
            }
            return currentFilePath;
        }

        /// <summary>
        /// OnPaint reads the scroll values directly, so a repaint is all a scroll needs.
        /// </summary>
        private void scrollBar_Scrolled(object sender, ScrollEventArgs e) {
            this.Invalidate();
        }

        /// <summary>
        /// Writes every box into the current curve, which is how edits made with fast mode off
        /// reach the model.
        /// </summary>
        private void createButton_Click(object sender, EventArgs e) {
            IsModified = true;
            RecreateCurrentCurve();
        }

        /// <summary>
        /// After committing the current curve's boxes, rebuilds every curve, including the current
        /// one again.
        /// </summary>
        private void createAllButton_Click(object sender, EventArgs e) {
            IsModified = true;
            RecreateCurrentCurve();
            foreach(Curve curve in spiro.SpiroCurves) {
                curve.ResetCurve();
            }
        }

        /// <summary>
        /// Pushes the current curve's values into the boxes with fastMode off, so their
        /// ValueChanged handlers do not write back and reset the curve. The rotate and points check
        /// boxes and the alpha, refresh-rate and point-count boxes have no fastMode check, so those
        /// handlers still run. The previous fastMode is restored rather than forced on.
        /// </summary>
        private void SetControlValues() {
            bool saveFastMode = fastMode;
            fastMode = false;
            CurveDO curveDO = spiro.GetCurrentCurveDO();
            // A NumericUpDown Value setter throws ArgumentOutOfRangeException for a value outside
            // its Minimum..Maximum, so a stored zoom of 0 or 1000 would stop here.
            anglesPerCycleUpDown.Value = curveDO.AnglesPerCycle;
            rotationsUpDown.Value = curveDO.NumRotations;
            initialAngleUpDown.Value = curveDO.InitialAngle;
            rotateCheckBox.Checked = curveDO.InitialAngleFixed;
            lockCheckBox.Checked = curveDO.Lock;
            originXUpDown.Value = curveDO.OriginX;
            originYUpDown.Value = curveDO.OriginY;
            // The pen-distance box is editable only for unlocked curves.
            penDistanceUpDown.Enabled = !curveDO.Lock;
            penDistanceUpDown.Value = curveDO.PenDistance;
            penWidthUpDown.Value = (decimal)curveDO.CurvePenWidth;
            pointsCheckBox.Checked = curveDO.PixelMode;
            statorUpDown.Value = curveDO.StatorRadius;
            rotorUpDown.Value = curveDO.RotorRadius;
            rotorSlideUpDown.Value = curveDO.RotorSlide;
            zoomUpDown.Value = curveDO.Zoom;
            alphaUpDown.Value = curveDO.CurveColor.A;
            SetShowButtonState(showHeadButton, curveDO.ShowHead);
            SetShowButtonState(showTailButton, curveDO.ShowTail);
            SetShowButtonState(showStatorButton, curveDO.ShowStator);
            SetShowButtonState(showRotorButton, curveDO.ShowRotor);
            pointsToCutUpDown.Value = spiro.AnimationPointsToCut;
            refreshRateUpDown.Value = spiro.AnimationRefreshRate;
            Invalidate();
            fastMode = saveFastMode;
        }

        /// <summary>
        /// Copies every box into the current CurveDO and rebuilds that curve. The show flags come
        /// from the button Tags, which SetControlValues has set to bools by the time these buttons
        /// are enabled.
        /// </summary>
        private void RecreateCurrentCurve() {
            CurveDO curveDO = spiro.GetCurrentCurveDO();
            curveDO.CurvePenWidth = (int)penWidthUpDown.Value;
            curveDO.AnglesPerCycle = (int)anglesPerCycleUpDown.Value;
            curveDO.NumRotations = (int)rotationsUpDown.Value;
            curveDO.InitialAngle = (int)initialAngleUpDown.Value;
            curveDO.InitialAngleFixed = rotateCheckBox.Checked;
            curveDO.Lock = lockCheckBox.Checked;
            curveDO.PenDistance = (int)penDistanceUpDown.Value;
            curveDO.OriginX = (int)originXUpDown.Value;
            curveDO.OriginY = (int)originYUpDown.Value;
            curveDO.StatorRadius = (int)statorUpDown.Value;
            curveDO.RotorRadius = (int)rotorUpDown.Value;
            curveDO.RotorSlide = (int)rotorSlideUpDown.Value;
            curveDO.Zoom = (int)zoomUpDown.Value;
            // Takes only the alpha from the box and keeps the curve's RGB, so a box value of 128
            // on solid green gives half-transparent green.
            curveDO.CurveColor = Color.FromArgb((int)alphaUpDown.Value, curveDO.CurveColor);
            curveDO.PixelMode = pointsCheckBox.Checked;
            curveDO.ShowHead = (bool)showHeadButton.Tag;
            curveDO.ShowTail = (bool)showTailButton.Tag;
            curveDO.ShowStator = (bool)showStatorButton.Tag;
            curveDO.ShowRotor = (bool)showRotorButton.Tag;
            spiro.CurrentCurve().ResetCurve();
            this.Invalidate();
        }

        /// <summary>
        /// The button text serves as the animation state: "Animate" means stopped.
        /// </summary>
        private void animateButton_Click(object sender, EventArgs e) {
            if(animateButton.Text.Equals("Animate")) {
                StartAnimation();
            }
            else {
                StopAnimation();
            }
        }

        /// <summary>
        /// true means the next click will start an animation.
        /// </summary>
        private void SetAnimateButtonState(bool willAnimateNext) {
            if(willAnimateNext) {
                animateButton.Text = "Animate";
                return;
            }
            animateButton.Text = "Stop Anim.";
        }

        /// <summary>
        /// Locks editing while leaving the animate and curve-colour buttons usable. It commits the
        /// boxes, then passes each affected curve's full point count to CutTailPoints. Ticks pass a
        /// negative count to the same call, and the animation ends when the trim counts reach zero.
        /// </summary>
        private void StartAnimation() {
            SetAnimateButtonState(false);
            EnableControls(false);
            addButton.Enabled = false;
            penDistanceUpDown.Enabled = false;
            animateButton.Enabled = true;
            curveColorbutton.Enabled = true;
            RecreateCurrentCurve();
            if(spiro.RenderAll) {
                foreach(Curve curve in spiro.SpiroCurves) {
                    curve.CutTailPoints(curve.TotalPoints());
                }
            }
            else {
                spiro.CurrentCurve().CutTailPoints(spiro.CurrentCurve().TotalPoints());
            }
            // The first tick is due at once, and later ticks come every AnimationRefreshRate
            // milliseconds. A change to the rate box takes effect at the next start.
            timer.Change(0, spiro.AnimationRefreshRate);
        }

        /// <summary>
        /// Stops the ticks and re-enables editing. The curves stay as far as the animation got,
        /// because nothing here undoes the trim.
        /// </summary>
        private void StopAnimation() {
            timer.Change(Timeout.Infinite, 0);
            SetAnimateButtonState(true);
            EnableControls(true);
            addButton.Enabled = true;
            penDistanceUpDown.Enabled = !lockCheckBox.Checked;
            Invalidate();
        }

        /// <summary>
        /// Sets the text and the bool Tag together, so the toggle methods and RecreateCurrentCurve
        /// can cast the Tag.
        /// </summary>
        private void SetShowButtonState(Button button, bool state) {
            if(state) {
                button.Text = "Hide";
                button.Tag = true;
            }
            else {
                button.Text = "Show";
                button.Tag = false;
            }
        }

        /// <summary>
        /// The new tab is named after the old tab count, which is the new curve's index. Loading
        /// the values before EnableControls means the enabled boxes already show the new curve, and
        /// the final selection moves the tabs to the model's current curve.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e) {
            IsModified = true;
            spiro.AddCurve(GetDefaultCurveDO());
            curvesTab.TabPages.Add(curvesTab.TabPages.Count.ToString());
            SetControlValues();
            EnableControls(true);
            curvesTab.SelectedIndex = spiro.CurrentCurveIndex;
            Invalidate();
        }

        /// <summary>
        /// The model curve and the tab are removed at the same index. The remaining tabs are then
        /// renamed to their positions, so removing tab 1 of 0, 1, 2 leaves 0, 1.
        /// </summary>
        private void removeButton_Click(object sender, EventArgs e) {
            IsModified = true;
            spiro.RemoveCurve(curvesTab.SelectedIndex);
            curvesTab.TabPages.RemoveAt(curvesTab.SelectedIndex);
            if(curvesTab.TabPages.Count > 0) {
                for(int i = 0; i < curvesTab.TabPages.Count; i++) {
                    curvesTab.TabPages[i].Text = i.ToString();
                }
                curvesTab.SelectedIndex = spiro.CurrentCurveIndex;
            }
            else {
                EnableControls(false);
                pasteButton.Enabled = true;
                penDistanceUpDown.Enabled = false;
            }
            this.Invalidate();
        }

        /// <summary>
        /// Starting values for a newly added curve; fields not named here keep CurveDO's defaults.
        /// Lock is false, so the pen-distance box is editable, and the -50 distance shows in red.
        /// </summary>
        private CurveDO GetDefaultCurveDO() {
            return new CurveDO() {
                AnglesPerCycle = 350,
                CurveColor = Color.Green,
                StatorRadius = 200,
                RotorRadius = 50,
                NumRotations = 45,
                PenDistance = -50,
                Lock = false,
                InitialAngle = 110,
                RotorSlide = 67,
            };
        }

        /// <summary>
        /// The pen-distance box follows the lock straight away in either mode. The model gets the
        /// lock, together with the box's current distance, only in fast mode.
        /// </summary>
        private void lockCheckChanged(object sender, EventArgs e) {
            IsModified = true;
            penDistanceUpDown.Enabled = !lockCheckBox.Checked;
            if(fastMode) {
                spiro.CurrentCurve().CurveDO.Lock = lockCheckBox.Checked;
                spiro.CurrentCurve().CurveDO.PenDistance = (int)penDistanceUpDown.Value;
                spiro.CurrentCurve().ResetCurve();
                Invalidate();
            }
        }

        /// <summary>
        /// Index -1 occurs while the tabs are being cleared and is ignored.
        /// </summary>
        private void tabSelectedIndexChanged(object sender, EventArgs e) {
            if(curvesTab.SelectedIndex >= 0) {
                spiro.CurrentCurveIndex = curvesTab.SelectedIndex;
                SetControlValues();
            }
        }

        /// <summary>
        /// The Trim Head button passes its count to CutTailPoints, the same call the animation
        /// uses. Trim Tail passes its count to CutHeadPoints. Both boxes accept -1000..1000.
        /// </summary>
        private void trimHeadbutton_Click(object sender, EventArgs e) {
            IsModified = true;
            spiro.CurrentCurve().CutTailPoints((int)trimHeadUpDown.Value);
            Invalidate();
        }

        private void trimTailbutton_Click(object sender, EventArgs e) {
            IsModified = true;
            spiro.CurrentCurve().CutHeadPoints((int)trimTailUpDown.Value);
            Invalidate();
        }

        /// <summary>
        /// The colour is stored in both BackColor (for painting) and spiro.BgColor (so it is saved
        /// with the file). Cancel changes nothing.
        /// </summary>
        private void bgColorbutton_Click(object sender, EventArgs e) {
            ColorDialog dlg = new ColorDialog();
            dlg.FullOpen = true;
            dlg.Color = this.BackColor;
            dlg.CustomColors = customColors;

            if(dlg.ShowDialog() == DialogResult.OK) {
                this.BackColor = dlg.Color;
                spiro.BgColor = this.BackColor;
                IsModified = true;
                customColors = dlg.CustomColors.Clone() as int[];
            }
        }

        /// <summary>
        /// Renders the curves into a new bitmap, either the selected rectangle or the whole 1400 x
        /// 1400 canvas, and saves it in the format chosen by the file extension.
        /// </summary>
        public void ExportImage(string fileName, bool transparent) {
            Image canvasImage = null;
            // A plain click leaves endX at int.MinValue, which is no region either.
            bool wholeCanvas = endX == int.MinValue || endX - startX == 0;
            if(wholeCanvas) {
                MessageBox.Show("You have not selected a region. The whole canvas (1400 x 1400) will " +
                    "be copied.\r\nIf that's not want you want, first select a region with you mouse.", "Message");
                canvasImage = new Bitmap(maxCurveRadius * 2, maxCurveRadius * 2);
            }
            else {
                // The size uses absolute differences, so a drag from bottom-right to top-left
                // gives the same bitmap as one from top-left to bottom-right.
                canvasImage = new Bitmap(Math.Abs(endX - startX), Math.Abs(endY - startY));
            }
            using(Graphics g = Graphics.FromImage(canvasImage)) {
                if(transparent) {
                    g.Clear(Color.Transparent);
                }
                else {
                    g.Clear(this.BackColor);
                }
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // Shifts the smaller corner of the selection to bitmap 0,0, whichever direction
                // the drag went. With start (-100, -50) and end (200, 150), the bitmap is 300 x
                // 200 and the offset is (100, 50). The whole canvas is centred on the origin.
                int offSetX = wholeCanvas ? maxCurveRadius : startX < endX ? -startX : -endX;
                int offSetY = wholeCanvas ? maxCurveRadius : startY < endY ? -startY : -endY;
                g.TranslateTransform(offSetX, offSetY);
                Pen pen = new Pen(Color.Black);
                // Here the pen turns white when the three channels add up to less than 200: (100,
                // 90, 0) sums to 190 and gets white, while (100, 100, 0) sums to 200 and keeps
                // black.
                if(this.BackColor.B + this.BackColor.R + this.BackColor.G < 200) {
                    pen.Color = Color.White;
                }
                lock(animationLock) {
                    spiro.PaintSpiro(g, pen);
                }
                // Matching is case-insensitive. Only ".jpg" selects JPEG, and any other extension,
                // ".jpeg" and ".png" included, gives PNG.
                string ext = Path.GetExtension(fileName).ToLower();
                switch(ext) {
                    case ".bmp": {
                        canvasImage.Save(fileName, ImageFormat.Bmp);
                        break;
                    }
                    case ".jpg": {
                        canvasImage.Save(fileName, ImageFormat.Jpeg);
                        break;
                    }
                    case ".gif": {
                        canvasImage.Save(fileName, ImageFormat.Gif);
                        break;
                    }
                    case ".tif": {
                        canvasImage.Save(fileName, ImageFormat.Tiff);
                        break;
                    }
                    default: {
                        canvasImage.Save(fileName, ImageFormat.Png);
                        break;
                    }
                }
                canvasImage.Dispose();
            }
        }

        /// <summary>
        /// Builds the same bitmap as ExportImage, with the same region, offset and pen rules, and
        /// places it on the clipboard instead of a file.
        /// </summary>
        public void CopyImageToClipboard(bool transparent) {
            Image canvasImage = null;
            // A plain click leaves endX at int.MinValue, which is no region either.
            bool wholeCanvas = endX == int.MinValue || endX - startX == 0;
            if(wholeCanvas) {
                MessageBox.Show("You have not selected a region. The whole canvas (1400 x 1400) will " +
                    "be copied.\r\nIf that's not want you want, first select a region with you mouse.", "Message");
                canvasImage = new Bitmap(maxCurveRadius * 2, maxCurveRadius * 2);
            }
            else {
                canvasImage = new Bitmap(Math.Abs(endX - startX), Math.Abs(endY - startY));
            }
            using(Graphics g = Graphics.FromImage(canvasImage)) {
                if(transparent) {
                    g.Clear(Color.Transparent);
                }
                else {
                    g.Clear(this.BackColor);
                }
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                int offSetX = wholeCanvas ? maxCurveRadius : startX < endX ? -startX : -endX;
                int offSetY = wholeCanvas ? maxCurveRadius : startY < endY ? -startY : -endY;
                g.TranslateTransform(offSetX, offSetY);
                Pen pen = new Pen(Color.Black);
                if(this.BackColor.B + this.BackColor.R + this.BackColor.G < 200) {
                    pen.Color = Color.White;
                }
                lock(animationLock) {
                    spiro.PaintSpiro(g, pen);
                }
                if(transparent) {
                    // A transparent copy goes on the clipboard as PNG bytes under the "PNG" format
                    // name, so the alpha channel is kept in the data. Passing true asks for the
                    // data to stay on the clipboard after the program exits.
                    using(MemoryStream ms = new MemoryStream()) {
                        canvasImage.Save(ms, ImageFormat.Png);
                        DataObject dataObject = new DataObject("PNG", ms);
                        Clipboard.Clear();
                        Clipboard.SetDataObject(dataObject, true);
                    }
                    canvasImage.Dispose();
                }
                else {
                    // Not disposed: Mono's clipboard keeps this image and reads it at each request.
                    Clipboard.Clear();
                    Clipboard.SetImage(canvasImage);
                }
            }
        }

        /// <summary>
        /// The dialog opens on the current curve's colour. The repaint happens even when the dialog
        /// is cancelled.
        /// </summary>
        private void curveColorbutton_Click(object sender, EventArgs e) {
            ColorDialog dlg = new ColorDialog();
            dlg.FullOpen = true;
            dlg.Color = spiro.CurrentCurve().CurveDO.CurveColor;
            dlg.CustomColors = customColors;
            if(dlg.ShowDialog() == DialogResult.OK) {
                // Only change color; don't change alpha
                spiro.CurrentCurve().CurveDO.CurveColor = Color.FromArgb(
                    spiro.CurrentCurve().CurveDO.CurveColor.A, dlg.Color);
                IsModified = true;
                customColors = dlg.CustomColors.Clone() as int[];
            }
            this.Invalidate();
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from a tick. It undoes what StartAnimation changed,
        /// the way StopAnimation does, but leaves the repaint to the tick.
        /// </summary>
        private void AnimationComplete() {
            timer.Change(Timeout.Infinite, 0);
            animateButton.Text = "Animate";
            EnableControls(true);
            addButton.Enabled = true;
            penDistanceUpDown.Enabled = !lockCheckBox.Checked;
        }

        /// <summary>
        /// Runs on a thread-pool thread at each timer tick. Each affected curve gets a negative
        /// count of AnimationPointsToCut, and its remaining TailTrimCount is added to the total. In
        /// render-all mode, two curves left with 3 and 0 give a total of 3, so the animation keeps
        /// going until every count is zero.
        /// </summary>
        private void TimerElapsed(object state) {
            int totalTailTrimCount = 0;
            lock(animationLock) {
                if(spiro.RenderAll) {
                    foreach(Curve curve in spiro.SpiroCurves) {
                        curve.CutTailPoints(-spiro.AnimationPointsToCut);
                        totalTailTrimCount += curve.CurveDO.TailTrimCount;
                    }
                }
                else {
                    Curve curve = spiro.CurrentCurve();
                    curve.CutTailPoints(-spiro.AnimationPointsToCut);
                    totalTailTrimCount = curve.CurveDO.TailTrimCount;
                }
            }
            // AnimationComplete changes controls and the button text, so it is marshalled to the
            // UI thread with Invoke. Invalidate is handed over too, with BeginInvoke, but only while
            // the control has a handle: a tick can still run while the window closes.
            if(totalTailTrimCount == 0) {
                this.Invoke(new MethodInvoker(AnimationComplete));
            }
            if(IsHandleCreated) {
                this.BeginInvoke(new MethodInvoker(Invalidate));
            }
        }

        /// <summary>
        /// The text turns red for negative distances in either mode; only the model update depends
        /// on fast mode.
        /// </summary>
        private void penDistanceUpDown_ValueChanged(object sender, EventArgs e) {
            if(penDistanceUpDown.Value < 0) {
                penDistanceUpDown.ForeColor = Color.Red;
            }
            else {
                penDistanceUpDown.ForeColor = SystemColors.WindowText;
            }
            if(fastMode) {
                spiro.CurrentCurve().CurveDO.PenDistance = (int)penDistanceUpDown.Value;
                spiro.CurrentCurve().ResetCurve();
                IsModified = true;
                Invalidate();
            }
        }

        /// <summary>
        /// The stator handler is the pattern for the radius, angle, slide, rotation and zoom boxes:
        /// in fast mode, write the field, rebuild the curve, repaint and mark the document
        /// modified.
        /// </summary>
        private void statorUpDown_ValueChanged(object sender, EventArgs e) {
            if(fastMode) {
                spiro.CurrentCurve().CurveDO.StatorRadius = (int)statorUpDown.Value;
                spiro.CurrentCurve().ResetCurve();
                Invalidate();
                IsModified = true;
            }
        }

        private void rotorUpDown_ValueChanged(object sender, EventArgs e) {
            if(fastMode) {
                spiro.CurrentCurve().CurveDO.RotorRadius = (int)rotorUpDown.Value;
                spiro.CurrentCurve().ResetCurve();
                Invalidate();
                IsModified = true;
            }
        }

        private void anglesPerCycleUpDown_ValueChanged(object sender, EventArgs e) {
            if(fastMode) {
                spiro.CurrentCurve().CurveDO.AnglesPerCycle = (int)anglesPerCycleUpDown.Value;
                spiro.CurrentCurve().ResetCurve();
                Invalidate();
                IsModified = true;
            }
        }

        private void rotorSlideUpDown_ValueChanged(object sender, EventArgs e) {
            if(fastMode) {
                spiro.CurrentCurve().CurveDO.RotorSlide = (int)rotorSlideUpDown.Value;
                spiro.CurrentCurve().ResetCurve();
                Invalidate();
                IsModified = true;
            }
        }

        private void rotationsUpDown_ValueChanged(object sender, EventArgs e) {
            if(fastMode) {
                spiro.CurrentCurve().CurveDO.NumRotations = (int)rotationsUpDown.Value;
                spiro.CurrentCurve().ResetCurve();
                Invalidate();
                IsModified = true;
            }
        }

        private void initialAngleUpDown_ValueChanged(object sender, EventArgs e) {
            if(fastMode) {
                spiro.CurrentCurve().CurveDO.InitialAngle = (int)initialAngleUpDown.Value;
                spiro.CurrentCurve().ResetCurve();
                Invalidate();
                IsModified = true;
            }
        }

        /// <summary>
        /// Works in either mode. An initial angle of 110 with a step of 5 becomes 115. Writing that
        /// value into the initial-angle box raises its ValueChanged handler, which in fast mode
        /// writes the same angle and rebuilds the curve a second time.
        /// </summary>
        private void rotateCurveButton_Click(object sender, EventArgs e) {
            if(rotateUpDown.Value != 0) {
                Curve curve = spiro.CurrentCurve();
                CurveDO currentCurveDO = curve.CurveDO;
                currentCurveDO.InitialAngle += (int)rotateUpDown.Value;
                initialAngleUpDown.Value = currentCurveDO.InitialAngle;
                curve.ResetCurve();
                Invalidate();
                IsModified = true;
            }
        }

        /// <summary>
        /// Origin changes move the existing points with TranslateX/TranslateY instead of rebuilding
        /// the curve.
        /// </summary>
        private void originXUpDown_ValueChanged(object sender, EventArgs e) {
            if(fastMode) {
                spiro.CurrentCurve().TranslateX((int)originXUpDown.Value);
                Invalidate();
                IsModified = true;
            }
        }

        private void originYUpDown_ValueChanged(object sender, EventArgs e) {
            if(fastMode) {
                spiro.CurrentCurve().TranslateY((int)originYUpDown.Value);
                Invalidate();
                IsModified = true;
            }
        }

        /// <summary>
        /// This handler has no fastMode check, so it also runs, and rebuilds the curve, when
        /// SetControlValues changes the box.
        /// </summary>
        private void rotateCheckBox_CheckedChanged(object sender, EventArgs e) {
            spiro.CurrentCurve().CurveDO.InitialAngleFixed = rotateCheckBox.Checked;
            spiro.CurrentCurve().ResetCurve();
            Invalidate();
            IsModified = true;
        }

        /// <summary>
        /// Pen width only changes how the curve is drawn, so the curve is not rebuilt.
        /// </summary>
        private void penWidthUpDown_ValueChanged(object sender, EventArgs e) {
            if(fastMode) {
                spiro.CurrentCurve().CurveDO.CurvePenWidth = (float)penWidthUpDown.Value;
                Invalidate();
                IsModified = true;
            }
        }

        /// <summary>
        /// Turning fast mode back on does not apply edits made while it was off; Create does that.
        /// </summary>
        private void fastModeCheckBox_CheckedChanged(object sender, EventArgs e) {
            fastMode = fastModeCheckBox.Checked;
        }

        /// <summary>
        /// Switches the current curve between point and line drawing without rebuilding it.
        /// </summary>
        private void pointsCheckBox_CheckedChanged(object sender, EventArgs e) {
            spiro.CurrentCurve().CurveDO.PixelMode = pointsCheckBox.Checked;
            Invalidate();
            IsModified = true;
        }

        /// <summary>
        /// The point count and the refresh rate below belong to the Spiro object, so they are saved
        /// with the file and apply to all curves.
        /// </summary>
        private void pointsToCutUpDown_ValueChanged(object sender, EventArgs e) {
            spiro.AnimationPointsToCut = (int)pointsToCutUpDown.Value;
            IsModified = true;
        }

        private void refreshRateUpDown_ValueChanged(object sender, EventArgs e) {
            spiro.AnimationRefreshRate = (int)refreshRateUpDown.Value;
            IsModified = true;
        }

        /// <summary>
        /// The duplicate is given a tab named by the old count. Selecting the model's current index
        /// lets the tab handler load that curve's values.
        /// </summary>
        private void duplicateButton_Click(object sender, EventArgs e) {
            IsModified = true;
            spiro.DuplicateCurve();
            curvesTab.TabPages.Add(curvesTab.TabPages.Count.ToString());
            curvesTab.SelectedIndex = spiro.CurrentCurveIndex;
            this.Invalidate();
        }

        private void copyButton_Click(object sender, EventArgs e) {
            spiro.CopyCurve();
        }

        /// <summary>
        /// PasteCurve reports whether there was curve data to paste. This path also works with no
        /// curves, which is why Paste stays enabled when everything else is off.
        /// </summary>
        private void pasteButton_Click(object sender, EventArgs e) {
            if(spiro.PasteCurve()) {
                IsModified = true;
                curvesTab.TabPages.Add(curvesTab.TabPages.Count.ToString());
                curvesTab.SelectedIndex = spiro.CurrentCurveIndex;
                SetControlValues();
                EnableControls(true);
                Invalidate();
            }
            else {
                MessageBox.Show("The Clipboard does not contain any curve data. First copy a curve, then click 'Paste'",
                    "Message");
            }
        }

        private void zoomUpDown_ValueChanged(object sender, EventArgs e) {
            if(fastMode) {
                spiro.CurrentCurve().CurveDO.Zoom = (int)zoomUpDown.Value;
                spiro.CurrentCurve().ResetCurve();
                Invalidate();
                IsModified = true;
            }
        }

        /// <summary>
        /// Changes every curve's zoom by one step. Writing the box then raises its ValueChanged
        /// handler, which in fast mode rebuilds the current curve again.
        /// </summary>
        private void zoomUpAllButton_Click(object sender, EventArgs e) {
            spiro.ChangeZoomAll(1);
            zoomUpDown.Value = spiro.CurrentCurve().CurveDO.Zoom;
            Invalidate();
            IsModified = true;
        }

        private void zoomDownAllButton_Click(object sender, EventArgs e) {
            spiro.ChangeZoomAll(-1);
            zoomUpDown.Value = spiro.CurrentCurve().CurveDO.Zoom;
            Invalidate();
            IsModified = true;
        }

        /// <summary>
        /// Replaces only the alpha and keeps the RGB. There is no fastMode check, so it also runs
        /// during SetControlValues.
        /// </summary>
        private void alphaUpDown_ValueChanged(object sender, EventArgs e) {
            spiro.CurrentCurve().CurveDO.CurveColor =
                Color.FromArgb((int)alphaUpDown.Value, spiro.CurrentCurve().CurveDO.CurveColor);
            Invalidate();
            IsModified = true;
        }

        /// <summary>
        /// Opens the position dialog modally. It is given this control, the curve count and the
        /// current index.
        /// </summary>
        private void positionButton_Click(object sender, EventArgs e) {
            ChangePosition changePositionForm = new ChangePosition(this,
                spiro.SpiroCurves.Count, spiro.CurrentCurveIndex);
            changePositionForm.ShowDialog();
        }

        /// <summary>
        /// Moves the current curve in the model, then selects its new tab. Tab names are plain
        /// indexes, so none need renaming, and the selection change reloads the boxes.
        /// </summary>
        public void ChangeCurveIndex(int newIndex) {
            spiro.ChangeCurvePosition(newIndex);
            curvesTab.SelectedIndex = newIndex;
        }

        /// <summary>
        /// Set by almost every edit and cleared by a successful save or load. OpenNewFile and
        /// LoadSpiroFile check it before discarding the current document.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Read only in OnPaint; the grid button flips it and updates its own text.
        /// </summary>
        public bool ShowGrid { get; set; }

        private void showGridButton_Click(object sender, EventArgs e) {
            ShowGrid = !ShowGrid;
            if(ShowGrid) {
                showGridButton.Text = "Hide Grid";
            }
            else {
                showGridButton.Text = "Show Grid";
            }
            this.Invalidate();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            // Stops the animation's ticks, which would otherwise go on after the control is gone.
            if(disposing) {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the side panel as a 12-column, 24-row table inside a right-anchored panel and
        /// wires every handler. The constructor and OnResize later replace the scroll-bar ranges
        /// and positions. The box ranges bound what handlers receive: pen width 1..500, zoom
        /// 1..999, refresh rate 1..10000 and points per tick 1..1000. The lock and fast-mode boxes
        /// start checked, and the pen-distance box starts disabled.
        /// </summary>
        private void InitializeComponent() {
            vScrollBar = new VScrollBar();
            hScrollBar = new HScrollBar();
            controlPanel = new Panel();
            controlTablePanel = new TableLayoutPanel();
            positionButton = new Button();
            alphaUpDown = new NumericUpDown();
            zoomDownAllButton = new Button();
            zoomUpAllButton = new Button();
            pasteButton = new Button();
            copyButton = new Button();
            createAllButton = new Button();
            duplicateButton = new Button();
            label11 = new Label();
            label10 = new Label();
            penWidthUpDown = new NumericUpDown();
            curvesTab = new TabControl();
            label2 = new Label();
            label1 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            statorUpDown = new NumericUpDown();
            rotorUpDown = new NumericUpDown();
            anglesPerCycleUpDown = new NumericUpDown();
            rotorSlideUpDown = new NumericUpDown();
            showStatorButton = new Button();
            showRotorButton = new Button();
            rotationsUpDown = new NumericUpDown();
            label8 = new Label();
            originXUpDown = new NumericUpDown();
            label7 = new Label();
            initialAngleUpDown = new NumericUpDown();
            rotateCheckBox = new CheckBox();
            label9 = new Label();
            originYUpDown = new NumericUpDown();
            label6 = new Label();
            penDistanceUpDown = new NumericUpDown();
            lockCheckBox = new CheckBox();
            curveColorbutton = new Button();
            rotateCurveButton = new Button();
            trimTailButton = new Button();
            trimTailUpDown = new NumericUpDown();
            showHeadButton = new Button();
            trimHeadUpDown = new NumericUpDown();
            trimHeadButton = new Button();
            createButton = new Button();
            addButton = new Button();
            removeButton = new Button();
            renderButton = new Button();
            animateButton = new Button();
            fastModeCheckBox = new CheckBox();
            pointsCheckBox = new CheckBox();
            rotateUpDown = new NumericUpDown();
            showTailButton = new Button();
            bgColorbutton = new Button();
            refreshRateUpDown = new NumericUpDown();
            pointsToCutUpDown = new NumericUpDown();
            label12 = new Label();
            label13 = new Label();
            zoomUpDown = new NumericUpDown();
            label14 = new Label();
            label15 = new Label();
            showGridButton = new Button();
            controlPanel.SuspendLayout();
            controlTablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)alphaUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)penWidthUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)statorUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rotorUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)anglesPerCycleUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rotorSlideUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rotationsUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)originXUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)initialAngleUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)originYUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)penDistanceUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trimTailUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trimHeadUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rotateUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)refreshRateUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pointsToCutUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)zoomUpDown).BeginInit();
            this.SuspendLayout();
            // vScrollBar
            vScrollBar.Anchor = AnchorStyles.None;
            vScrollBar.LargeChange = 400;
            vScrollBar.Location = new Point(470, 31);
            vScrollBar.Maximum = 700;
            vScrollBar.Minimum = -700;
            vScrollBar.Name = "vScrollBar";
            vScrollBar.Size = new Size(18, 506);
            vScrollBar.TabIndex = 0;
            vScrollBar.Scroll += new ScrollEventHandler(scrollBar_Scrolled);
            // hScrollBar
            hScrollBar.Anchor = AnchorStyles.None;
            hScrollBar.LargeChange = 400;
            hScrollBar.Location = new Point(13, 537);
            hScrollBar.Maximum = 500;
            hScrollBar.Minimum = -400;
            hScrollBar.Name = "hScrollBar";
            hScrollBar.Size = new Size(473, 18);
            hScrollBar.TabIndex = 1;
            hScrollBar.Scroll += new ScrollEventHandler(scrollBar_Scrolled);
            // controlPanel
            controlPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            controlPanel.AutoSize = true;
            controlPanel.BackColor = Color.Wheat;
            controlPanel.Controls.Add(controlTablePanel);
            controlPanel.Location = new Point(489, 0);
            controlPanel.Margin = new Padding(0);
            controlPanel.Name = "controlPanel";
            controlPanel.Size = new Size(263, 598);
            controlPanel.TabIndex = 2;
            // controlTablePanel
            controlTablePanel.ColumnCount = 12;
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            controlTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            controlTablePanel.Controls.Add(showGridButton, 0, 0);
            controlTablePanel.Controls.Add(positionButton, 7, 21);
            controlTablePanel.Controls.Add(alphaUpDown, 6, 16);
            controlTablePanel.Controls.Add(zoomDownAllButton, 9, 0);
            controlTablePanel.Controls.Add(zoomUpAllButton, 6, 0);
            controlTablePanel.Controls.Add(pasteButton, 9, 1);
            controlTablePanel.Controls.Add(copyButton, 6, 1);
            controlTablePanel.Controls.Add(createAllButton, 8, 17);
            controlTablePanel.Controls.Add(duplicateButton, 9, 2);
            controlTablePanel.Controls.Add(label11, 4, 18);
            controlTablePanel.Controls.Add(label10, 0, 14);
            controlTablePanel.Controls.Add(penWidthUpDown, 6, 14);
            controlTablePanel.Controls.Add(curvesTab, 0, 3);
            controlTablePanel.Controls.Add(label2, 0, 6);
            controlTablePanel.Controls.Add(label1, 0, 5);
            controlTablePanel.Controls.Add(label3, 0, 7);
            controlTablePanel.Controls.Add(label4, 0, 8);
            controlTablePanel.Controls.Add(label5, 0, 9);
            controlTablePanel.Controls.Add(statorUpDown, 6, 5);
            controlTablePanel.Controls.Add(rotorUpDown, 6, 6);
            controlTablePanel.Controls.Add(anglesPerCycleUpDown, 6, 8);
            controlTablePanel.Controls.Add(rotorSlideUpDown, 6, 9);
            controlTablePanel.Controls.Add(showStatorButton, 9, 5);
            controlTablePanel.Controls.Add(showRotorButton, 9, 6);
            controlTablePanel.Controls.Add(rotationsUpDown, 6, 7);
            controlTablePanel.Controls.Add(label8, 0, 10);
            controlTablePanel.Controls.Add(originXUpDown, 6, 10);
            controlTablePanel.Controls.Add(label7, 0, 12);
            controlTablePanel.Controls.Add(initialAngleUpDown, 6, 12);
            controlTablePanel.Controls.Add(rotateCheckBox, 9, 12);
            controlTablePanel.Controls.Add(label9, 0, 11);
            controlTablePanel.Controls.Add(originYUpDown, 6, 11);
            controlTablePanel.Controls.Add(label6, 0, 13);
            controlTablePanel.Controls.Add(penDistanceUpDown, 6, 13);
            controlTablePanel.Controls.Add(lockCheckBox, 9, 13);
            controlTablePanel.Controls.Add(curveColorbutton, 0, 22);
            controlTablePanel.Controls.Add(rotateCurveButton, 0, 21);
            controlTablePanel.Controls.Add(trimTailButton, 0, 20);
            controlTablePanel.Controls.Add(trimTailUpDown, 4, 20);
            controlTablePanel.Controls.Add(showHeadButton, 7, 19);
            controlTablePanel.Controls.Add(trimHeadUpDown, 4, 19);
            controlTablePanel.Controls.Add(trimHeadButton, 0, 19);
            controlTablePanel.Controls.Add(createButton, 0, 17);
            controlTablePanel.Controls.Add(addButton, 0, 2);
            controlTablePanel.Controls.Add(removeButton, 6, 2);
            controlTablePanel.Controls.Add(renderButton, 0, 1);
            controlTablePanel.Controls.Add(animateButton, 0, 18);
            controlTablePanel.Controls.Add(fastModeCheckBox, 8, 22);
            controlTablePanel.Controls.Add(pointsCheckBox, 4, 17);
            controlTablePanel.Controls.Add(rotateUpDown, 4, 21);
            controlTablePanel.Controls.Add(showTailButton, 7, 20);
            controlTablePanel.Controls.Add(bgColorbutton, 4, 22);
            controlTablePanel.Controls.Add(refreshRateUpDown, 10, 18);
            controlTablePanel.Controls.Add(pointsToCutUpDown, 6, 18);
            controlTablePanel.Controls.Add(label12, 7, 18);
            controlTablePanel.Controls.Add(label13, 0, 15);
            controlTablePanel.Controls.Add(zoomUpDown, 6, 15);
            controlTablePanel.Controls.Add(label14, 9, 15);
            controlTablePanel.Controls.Add(label15, 0, 16);
            controlTablePanel.Location = new Point(0, 5);
            controlTablePanel.Name = "controlTablePanel";
            controlTablePanel.RowCount = 24;
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            controlTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            controlTablePanel.Size = new Size(260, 590);
            controlTablePanel.TabIndex = 0;
            // positionButton
            positionButton.AutoSize = true;
            positionButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(positionButton, 5);
            positionButton.Dock = DockStyle.Fill;
            positionButton.Font = new Font("Microsoft Sans Serif", 8F);
            positionButton.Location = new Point(147, 511);
            positionButton.Margin = new Padding(1);
            positionButton.Name = "positionButton";
            positionButton.Size = new Size(112, 23);
            positionButton.TabIndex = 61;
            positionButton.Text = "Change Position";
            positionButton.UseVisualStyleBackColor = false;
            positionButton.Click += new EventHandler(positionButton_Click);
            // alphaUpDown
            controlTablePanel.SetColumnSpan(alphaUpDown, 3);
            alphaUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            alphaUpDown.Location = new Point(124, 386);
            alphaUpDown.Margin = new Padding(1);
            alphaUpDown.Maximum = 255;
            alphaUpDown.Name = "alphaUpDown";
            alphaUpDown.Size = new Size(67, 20);
            alphaUpDown.TabIndex = 60;
            alphaUpDown.Value = 255;
            alphaUpDown.ValueChanged += new EventHandler(alphaUpDown_ValueChanged);
            // zoomDownAllButton
            zoomDownAllButton.AutoSize = true;
            zoomDownAllButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(zoomDownAllButton, 3);
            zoomDownAllButton.Dock = DockStyle.Fill;
            zoomDownAllButton.Font = new Font("Microsoft Sans Serif", 8F);
            zoomDownAllButton.Location = new Point(193, 1);
            zoomDownAllButton.Margin = new Padding(1);
            zoomDownAllButton.Name = "zoomDownAllButton";
            zoomDownAllButton.Size = new Size(66, 23);
            zoomDownAllButton.TabIndex = 58;
            zoomDownAllButton.Text = "- Zoom All";
            zoomDownAllButton.UseVisualStyleBackColor = false;
            zoomDownAllButton.Click += new EventHandler(zoomDownAllButton_Click);
            // zoomUpAllButton
            zoomUpAllButton.AutoSize = true;
            zoomUpAllButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(zoomUpAllButton, 3);
            zoomUpAllButton.Dock = DockStyle.Fill;
            zoomUpAllButton.Font = new Font("Microsoft Sans Serif", 8F);
            zoomUpAllButton.Location = new Point(124, 1);
            zoomUpAllButton.Margin = new Padding(1);
            zoomUpAllButton.Name = "zoomUpAllButton";
            zoomUpAllButton.Size = new Size(67, 23);
            zoomUpAllButton.TabIndex = 57;
            zoomUpAllButton.Text = "+ Zoom All";
            zoomUpAllButton.UseVisualStyleBackColor = false;
            zoomUpAllButton.Click += new EventHandler(zoomUpAllButton_Click);
            // pasteButton
            pasteButton.AutoSize = true;
            pasteButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(pasteButton, 3);
            pasteButton.Dock = DockStyle.Fill;
            pasteButton.Font = new Font("Microsoft Sans Serif", 8F);
            pasteButton.Location = new Point(193, 26);
            pasteButton.Margin = new Padding(1, 1, 4, 1);
            pasteButton.Name = "pasteButton";
            pasteButton.Size = new Size(63, 23);
            pasteButton.TabIndex = 53;
            pasteButton.Text = "Paste";
            pasteButton.UseVisualStyleBackColor = false;
            pasteButton.Click += new EventHandler(pasteButton_Click);
            // copyButton
            copyButton.AutoSize = true;
            copyButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(copyButton, 3);
            copyButton.Dock = DockStyle.Fill;
            copyButton.Font = new Font("Microsoft Sans Serif", 8F);
            copyButton.Location = new Point(124, 26);
            copyButton.Margin = new Padding(1, 1, 4, 1);
            copyButton.Name = "copyButton";
            copyButton.Size = new Size(64, 23);
            copyButton.TabIndex = 52;
            copyButton.Text = "Copy";
            copyButton.UseVisualStyleBackColor = false;
            copyButton.Click += new EventHandler(copyButton_Click);
            // createAllButton
            createAllButton.AutoSize = true;
            createAllButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(createAllButton, 4);
            createAllButton.Dock = DockStyle.Fill;
            createAllButton.Font = new Font("Microsoft Sans Serif", 8F);
            createAllButton.Location = new Point(170, 411);
            createAllButton.Margin = new Padding(1);
            createAllButton.Name = "createAllButton";
            createAllButton.Size = new Size(89, 23);
            createAllButton.TabIndex = 51;
            createAllButton.Text = "Reset All";
            createAllButton.UseVisualStyleBackColor = false;
            createAllButton.Click += new EventHandler(createAllButton_Click);
            // duplicateButton
            duplicateButton.AutoSize = true;
            duplicateButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(duplicateButton, 3);
            duplicateButton.Dock = DockStyle.Fill;
            duplicateButton.Font = new Font("Microsoft Sans Serif", 8F);
            duplicateButton.Location = new Point(193, 51);
            duplicateButton.Margin = new Padding(1, 1, 4, 1);
            duplicateButton.Name = "duplicateButton";
            duplicateButton.Size = new Size(63, 23);
            duplicateButton.TabIndex = 50;
            duplicateButton.Text = "Duplicate";
            duplicateButton.UseVisualStyleBackColor = false;
            duplicateButton.Click += new EventHandler(duplicateButton_Click);
            // label11
            label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label11.AutoSize = true;
            controlTablePanel.SetColumnSpan(label11, 2);
            label11.Font = new Font("Arial", 8F, FontStyle.Bold);
            label11.Location = new Point(84, 443);
            label11.Margin = new Padding(1);
            label11.Name = "label11";
            label11.Padding = new Padding(0, 0, 0, 2);
            label11.Size = new Size(38, 16);
            label11.TabIndex = 47;
            label11.Text = "Jump";
            // label10
            label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label10.AutoSize = true;
            controlTablePanel.SetColumnSpan(label10, 5);
            label10.Font = new Font("Arial", 8F, FontStyle.Bold);
            label10.Location = new Point(3, 343);
            label10.Margin = new Padding(3);
            label10.Name = "label10";
            label10.Size = new Size(62, 14);
            label10.TabIndex = 42;
            label10.Text = "Pen Width";
            // penWidthUpDown
            controlTablePanel.SetColumnSpan(penWidthUpDown, 3);
            penWidthUpDown.Dock = DockStyle.Fill;
            penWidthUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            penWidthUpDown.Location = new Point(124, 336);
            penWidthUpDown.Margin = new Padding(1);
            penWidthUpDown.Maximum = 500;
            penWidthUpDown.Minimum = 1;
            penWidthUpDown.Name = "penWidthUpDown";
            penWidthUpDown.Size = new Size(67, 20);
            penWidthUpDown.TabIndex = 41;
            penWidthUpDown.Value = 1;
            penWidthUpDown.ValueChanged += new EventHandler(penWidthUpDown_ValueChanged);
            // curvesTab
            controlTablePanel.SetColumnSpan(curvesTab, 12);
            curvesTab.Dock = DockStyle.Fill;
            curvesTab.Location = new Point(3, 78);
            curvesTab.Name = "curvesTab";
            curvesTab.SelectedIndex = 0;
            curvesTab.Size = new Size(254, 24);
            curvesTab.TabIndex = 3;
            curvesTab.SelectedIndexChanged += new EventHandler(tabSelectedIndexChanged);
            // label2
            label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label2.AutoSize = true;
            controlTablePanel.SetColumnSpan(label2, 5);
            label2.Font = new Font("Arial", 8F, FontStyle.Bold);
            label2.Location = new Point(3, 143);
            label2.Margin = new Padding(3);
            label2.Name = "label2";
            label2.Size = new Size(77, 14);
            label2.TabIndex = 5;
            label2.Text = "Rotor Radius";
            // label1
            label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label1.AutoSize = true;
            controlTablePanel.SetColumnSpan(label1, 5);
            label1.Font = new Font("Arial", 8F, FontStyle.Bold);
            label1.Location = new Point(3, 118);
            label1.Margin = new Padding(3);
            label1.Name = "label1";
            label1.Size = new Size(80, 14);
            label1.TabIndex = 4;
            label1.Text = "Stator Radius";
            // label3
            label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label3.AutoSize = true;
            controlTablePanel.SetColumnSpan(label3, 5);
            label3.Font = new Font("Arial", 8F, FontStyle.Bold);
            label3.Location = new Point(3, 168);
            label3.Margin = new Padding(3);
            label3.Name = "label3";
            label3.Size = new Size(59, 14);
            label3.TabIndex = 6;
            label3.Text = "Rotations";
            // label4
            label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label4.AutoSize = true;
            controlTablePanel.SetColumnSpan(label4, 5);
            label4.Font = new Font("Arial", 8F, FontStyle.Bold);
            label4.Location = new Point(3, 193);
            label4.Margin = new Padding(3);
            label4.Name = "label4";
            label4.Size = new Size(79, 14);
            label4.TabIndex = 7;
            label4.Text = "Angles/Cycle";
            // label5
            label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label5.AutoSize = true;
            controlTablePanel.SetColumnSpan(label5, 5);
            label5.Font = new Font("Arial", 8F, FontStyle.Bold);
            label5.Location = new Point(3, 218);
            label5.Margin = new Padding(3);
            label5.Name = "label5";
            label5.Size = new Size(67, 14);
            label5.TabIndex = 8;
            label5.Text = "Rotor Slide";
            // statorUpDown
            controlTablePanel.SetColumnSpan(statorUpDown, 3);
            statorUpDown.Dock = DockStyle.Fill;
            statorUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            statorUpDown.Location = new Point(124, 111);
            statorUpDown.Margin = new Padding(1);
            statorUpDown.Maximum = 500;
            statorUpDown.Minimum = 1;
            statorUpDown.Name = "statorUpDown";
            statorUpDown.Size = new Size(67, 20);
            statorUpDown.TabIndex = 10;
            statorUpDown.Value = 1;
            statorUpDown.ValueChanged += new EventHandler(statorUpDown_ValueChanged);
            // rotorUpDown
            controlTablePanel.SetColumnSpan(rotorUpDown, 3);
            rotorUpDown.Dock = DockStyle.Fill;
            rotorUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            rotorUpDown.Location = new Point(124, 136);
            rotorUpDown.Margin = new Padding(1);
            rotorUpDown.Maximum = 500;
            rotorUpDown.Minimum = 1;
            rotorUpDown.Name = "rotorUpDown";
            rotorUpDown.Size = new Size(67, 20);
            rotorUpDown.TabIndex = 11;
            rotorUpDown.Value = 1;
            rotorUpDown.ValueChanged += new EventHandler(rotorUpDown_ValueChanged);
            // anglesPerCycleUpDown
            controlTablePanel.SetColumnSpan(anglesPerCycleUpDown, 3);
            anglesPerCycleUpDown.Dock = DockStyle.Fill;
            anglesPerCycleUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            anglesPerCycleUpDown.Location = new Point(124, 186);
            anglesPerCycleUpDown.Margin = new Padding(1);
            anglesPerCycleUpDown.Maximum = 2000;
            anglesPerCycleUpDown.Minimum = 1;
            anglesPerCycleUpDown.Name = "anglesPerCycleUpDown";
            anglesPerCycleUpDown.Size = new Size(67, 20);
            anglesPerCycleUpDown.TabIndex = 13;
            anglesPerCycleUpDown.Value = 1;
            anglesPerCycleUpDown.ValueChanged += new EventHandler(anglesPerCycleUpDown_ValueChanged);
            // rotorSlideUpDown
            controlTablePanel.SetColumnSpan(rotorSlideUpDown, 3);
            rotorSlideUpDown.Dock = DockStyle.Fill;
            rotorSlideUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            rotorSlideUpDown.Location = new Point(124, 211);
            rotorSlideUpDown.Margin = new Padding(1);
            rotorSlideUpDown.Maximum = 5000;
            rotorSlideUpDown.Minimum = -5000;
            rotorSlideUpDown.Name = "rotorSlideUpDown";
            rotorSlideUpDown.Size = new Size(67, 20);
            rotorSlideUpDown.TabIndex = 14;
            rotorSlideUpDown.ValueChanged += new EventHandler(rotorSlideUpDown_ValueChanged);
            // showStatorButton
            showStatorButton.AutoSize = true;
            showStatorButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(showStatorButton, 3);
            showStatorButton.Dock = DockStyle.Fill;
            showStatorButton.Font = new Font("Microsoft Sans Serif", 8F);
            showStatorButton.Location = new Point(193, 112);
            showStatorButton.Margin = new Padding(1, 2, 4, 0);
            showStatorButton.Name = "showStatorButton";
            showStatorButton.Size = new Size(63, 23);
            showStatorButton.TabIndex = 32;
            showStatorButton.Text = "Show";
            showStatorButton.UseVisualStyleBackColor = false;
            showStatorButton.Click += new EventHandler(showStatorButton_Click);
            // showRotorButton
            showRotorButton.AutoSize = true;
            showRotorButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(showRotorButton, 3);
            showRotorButton.Dock = DockStyle.Fill;
            showRotorButton.Font = new Font("Microsoft Sans Serif", 8F);
            showRotorButton.Location = new Point(193, 137);
            showRotorButton.Margin = new Padding(1, 2, 4, 0);
            showRotorButton.Name = "showRotorButton";
            showRotorButton.Size = new Size(63, 23);
            showRotorButton.TabIndex = 33;
            showRotorButton.Text = "Show";
            showRotorButton.UseVisualStyleBackColor = false;
            showRotorButton.Click += new EventHandler(showRotorButton_Click);
            // rotationsUpDown
            controlTablePanel.SetColumnSpan(rotationsUpDown, 3);
            rotationsUpDown.Dock = DockStyle.Fill;
            rotationsUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            rotationsUpDown.Location = new Point(124, 163);
            rotationsUpDown.Margin = new Padding(1, 3, 1, 1);
            rotationsUpDown.Maximum = 2000;
            rotationsUpDown.Name = "rotationsUpDown";
            rotationsUpDown.Size = new Size(67, 20);
            rotationsUpDown.TabIndex = 27;
            rotationsUpDown.ValueChanged += new EventHandler(rotationsUpDown_ValueChanged);
            // label8
            label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label8.AutoSize = true;
            controlTablePanel.SetColumnSpan(label8, 5);
            label8.Font = new Font("Arial", 8F, FontStyle.Bold);
            label8.Location = new Point(3, 243);
            label8.Margin = new Padding(3);
            label8.Name = "label8";
            label8.Size = new Size(50, 14);
            label8.TabIndex = 39;
            label8.Text = "Origin.X";
            // originXUpDown
            controlTablePanel.SetColumnSpan(originXUpDown, 3);
            originXUpDown.Dock = DockStyle.Fill;
            originXUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            originXUpDown.Location = new Point(124, 238);
            originXUpDown.Margin = new Padding(1, 3, 1, 1);
            originXUpDown.Maximum = 1000;
            originXUpDown.Minimum = -1000;
            originXUpDown.Name = "originXUpDown";
            originXUpDown.Size = new Size(67, 20);
            originXUpDown.TabIndex = 28;
            originXUpDown.ValueChanged += new EventHandler(originXUpDown_ValueChanged);
            // label7
            label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label7.AutoSize = true;
            controlTablePanel.SetColumnSpan(label7, 5);
            label7.Font = new Font("Arial", 8F, FontStyle.Bold);
            label7.Location = new Point(3, 293);
            label7.Margin = new Padding(3);
            label7.Name = "label7";
            label7.Size = new Size(71, 14);
            label7.TabIndex = 38;
            label7.Text = "Initial Angle";
            // initialAngleUpDown
            controlTablePanel.SetColumnSpan(initialAngleUpDown, 3);
            initialAngleUpDown.Dock = DockStyle.Fill;
            initialAngleUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            initialAngleUpDown.Location = new Point(124, 286);
            initialAngleUpDown.Margin = new Padding(1);
            initialAngleUpDown.Maximum = new decimal(new int[] { -159383553, 46653770, 5421, 0 });
            initialAngleUpDown.Minimum = new decimal(new int[] { -1304428545, 434162106, 542, int.MinValue });
            initialAngleUpDown.Name = "initialAngleUpDown";
            initialAngleUpDown.Size = new Size(67, 20);
            initialAngleUpDown.TabIndex = 12;
            initialAngleUpDown.ValueChanged += new EventHandler(initialAngleUpDown_ValueChanged);
            // rotateCheckBox
            rotateCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            rotateCheckBox.AutoSize = true;
            controlTablePanel.SetColumnSpan(rotateCheckBox, 3);
            rotateCheckBox.Font = new Font("Arial", 8F, FontStyle.Bold);
            rotateCheckBox.Location = new Point(193, 288);
            rotateCheckBox.Margin = new Padding(1, 0, 1, 4);
            rotateCheckBox.Name = "rotateCheckBox";
            rotateCheckBox.Size = new Size(50, 18);
            rotateCheckBox.TabIndex = 36;
            rotateCheckBox.Text = "Bind";
            rotateCheckBox.UseVisualStyleBackColor = true;
            rotateCheckBox.CheckedChanged += new EventHandler(rotateCheckBox_CheckedChanged);
            // label9
            label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label9.AutoSize = true;
            controlTablePanel.SetColumnSpan(label9, 5);
            label9.Font = new Font("Arial", 8F, FontStyle.Bold);
            label9.Location = new Point(3, 268);
            label9.Margin = new Padding(3);
            label9.Name = "label9";
            label9.Size = new Size(50, 14);
            label9.TabIndex = 40;
            label9.Text = "Origin.Y";
            // originYUpDown
            controlTablePanel.SetColumnSpan(originYUpDown, 3);
            originYUpDown.Dock = DockStyle.Fill;
            originYUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            originYUpDown.Location = new Point(124, 263);
            originYUpDown.Margin = new Padding(1, 3, 1, 1);
            originYUpDown.Maximum = 1000;
            originYUpDown.Minimum = -1000;
            originYUpDown.Name = "originYUpDown";
            originYUpDown.Size = new Size(67, 20);
            originYUpDown.TabIndex = 29;
            originYUpDown.ValueChanged += new EventHandler(originYUpDown_ValueChanged);
            // label6
            label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label6.AutoSize = true;
            controlTablePanel.SetColumnSpan(label6, 5);
            label6.Font = new Font("Arial", 8F, FontStyle.Bold);
            label6.Location = new Point(3, 318);
            label6.Margin = new Padding(3);
            label6.Name = "label6";
            label6.Size = new Size(78, 14);
            label6.TabIndex = 9;
            label6.Text = "Pen Distance";
            // penDistanceUpDown
            controlTablePanel.SetColumnSpan(penDistanceUpDown, 3);
            penDistanceUpDown.Dock = DockStyle.Fill;
            penDistanceUpDown.Enabled = false;
            penDistanceUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            penDistanceUpDown.Location = new Point(124, 311);
            penDistanceUpDown.Margin = new Padding(1);
            penDistanceUpDown.Maximum = 1000;
            penDistanceUpDown.Minimum = -1000;
            penDistanceUpDown.Name = "penDistanceUpDown";
            penDistanceUpDown.Size = new Size(67, 20);
            penDistanceUpDown.TabIndex = 15;
            penDistanceUpDown.ValueChanged += new EventHandler(penDistanceUpDown_ValueChanged);
            // lockCheckBox
            lockCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lockCheckBox.AutoSize = true;
            lockCheckBox.Checked = true;
            lockCheckBox.CheckState = CheckState.Checked;
            controlTablePanel.SetColumnSpan(lockCheckBox, 3);
            lockCheckBox.Font = new Font("Arial", 8F, FontStyle.Bold);
            lockCheckBox.Location = new Point(193, 313);
            lockCheckBox.Margin = new Padding(1, 0, 1, 4);
            lockCheckBox.Name = "lockCheckBox";
            lockCheckBox.Size = new Size(53, 18);
            lockCheckBox.TabIndex = 30;
            lockCheckBox.Text = "Lock";
            lockCheckBox.UseVisualStyleBackColor = true;
            lockCheckBox.CheckedChanged += new EventHandler(lockCheckChanged);
            // curveColorbutton
            curveColorbutton.AutoSize = true;
            curveColorbutton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(curveColorbutton, 4);
            curveColorbutton.Dock = DockStyle.Fill;
            curveColorbutton.Font = new Font("Microsoft Sans Serif", 8F);
            curveColorbutton.Location = new Point(1, 536);
            curveColorbutton.Margin = new Padding(1);
            curveColorbutton.Name = "curveColorbutton";
            curveColorbutton.Size = new Size(81, 23);
            curveColorbutton.TabIndex = 23;
            curveColorbutton.Text = "Curve Color";
            curveColorbutton.UseVisualStyleBackColor = false;
            curveColorbutton.Click += new EventHandler(curveColorbutton_Click);
            // rotateCurveButton
            rotateCurveButton.AutoSize = true;
            rotateCurveButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(rotateCurveButton, 4);
            rotateCurveButton.Dock = DockStyle.Fill;
            rotateCurveButton.Font = new Font("Microsoft Sans Serif", 8F);
            rotateCurveButton.Location = new Point(1, 511);
            rotateCurveButton.Margin = new Padding(1);
            rotateCurveButton.Name = "rotateCurveButton";
            rotateCurveButton.Size = new Size(81, 23);
            rotateCurveButton.TabIndex = 20;
            rotateCurveButton.Text = "Rotate";
            rotateCurveButton.UseVisualStyleBackColor = false;
            rotateCurveButton.Click += new EventHandler(rotateCurveButton_Click);
            // trimTailButton
            trimTailButton.AutoSize = true;
            trimTailButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(trimTailButton, 4);
            trimTailButton.Dock = DockStyle.Fill;
            trimTailButton.Font = new Font("Microsoft Sans Serif", 8F);
            trimTailButton.Location = new Point(1, 486);
            trimTailButton.Margin = new Padding(1);
            trimTailButton.Name = "trimTailButton";
            trimTailButton.Size = new Size(81, 23);
            trimTailButton.TabIndex = 19;
            trimTailButton.Text = "Trim Tail";
            trimTailButton.UseVisualStyleBackColor = false;
            trimTailButton.Click += new EventHandler(trimTailbutton_Click);
            // trimTailUpDown
            controlTablePanel.SetColumnSpan(trimTailUpDown, 3);
            trimTailUpDown.Dock = DockStyle.Fill;
            trimTailUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            trimTailUpDown.Location = new Point(84, 488);
            trimTailUpDown.Margin = new Padding(1, 3, 1, 1);
            trimTailUpDown.Maximum = 1000;
            trimTailUpDown.Minimum = -1000;
            trimTailUpDown.Name = "trimTailUpDown";
            trimTailUpDown.Size = new Size(61, 20);
            trimTailUpDown.TabIndex = 26;
            trimTailUpDown.Value = 1;
            // showHeadButton
            showHeadButton.AutoSize = true;
            showHeadButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(showHeadButton, 3);
            showHeadButton.Dock = DockStyle.Fill;
            showHeadButton.Font = new Font("Microsoft Sans Serif", 8F);
            showHeadButton.Location = new Point(147, 461);
            showHeadButton.Margin = new Padding(1, 1, 4, 1);
            showHeadButton.Name = "showHeadButton";
            showHeadButton.Size = new Size(61, 23);
            showHeadButton.TabIndex = 34;
            showHeadButton.Text = "Show";
            showHeadButton.UseVisualStyleBackColor = false;
            showHeadButton.Click += new EventHandler(showHeadButton_Click);
            // trimHeadUpDown
            controlTablePanel.SetColumnSpan(trimHeadUpDown, 3);
            trimHeadUpDown.Dock = DockStyle.Fill;
            trimHeadUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            trimHeadUpDown.Location = new Point(84, 463);
            trimHeadUpDown.Margin = new Padding(1, 3, 1, 1);
            trimHeadUpDown.Maximum = 1000;
            trimHeadUpDown.Minimum = -1000;
            trimHeadUpDown.Name = "trimHeadUpDown";
            trimHeadUpDown.Size = new Size(61, 20);
            trimHeadUpDown.TabIndex = 25;
            trimHeadUpDown.Value = 1;
            // trimHeadButton
            trimHeadButton.AutoSize = true;
            trimHeadButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(trimHeadButton, 4);
            trimHeadButton.Dock = DockStyle.Fill;
            trimHeadButton.Font = new Font("Microsoft Sans Serif", 8F);
            trimHeadButton.Location = new Point(1, 461);
            trimHeadButton.Margin = new Padding(1);
            trimHeadButton.Name = "trimHeadButton";
            trimHeadButton.Size = new Size(81, 23);
            trimHeadButton.TabIndex = 18;
            trimHeadButton.Text = "Trim Head";
            trimHeadButton.UseVisualStyleBackColor = false;
            trimHeadButton.Click += new EventHandler(trimHeadbutton_Click);
            // createButton
            createButton.AutoSize = true;
            createButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(createButton, 4);
            createButton.Dock = DockStyle.Fill;
            createButton.Font = new Font("Microsoft Sans Serif", 8F);
            createButton.Location = new Point(1, 411);
            createButton.Margin = new Padding(1);
            createButton.Name = "createButton";
            createButton.Size = new Size(81, 23);
            createButton.TabIndex = 16;
            createButton.Text = "Create";
            createButton.UseVisualStyleBackColor = false;
            createButton.Click += new EventHandler(createButton_Click);
            // addButton
            addButton.AutoSize = true;
            addButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(addButton, 5);
            addButton.Dock = DockStyle.Fill;
            addButton.Font = new Font("Microsoft Sans Serif", 8F);
            addButton.Location = new Point(1, 51);
            addButton.Margin = new Padding(1);
            addButton.Name = "addButton";
            addButton.Size = new Size(101, 23);
            addButton.TabIndex = 1;
            addButton.Text = "Add";
            addButton.UseVisualStyleBackColor = false;
            addButton.Click += new EventHandler(addButton_Click);
            // removeButton
            removeButton.AutoSize = true;
            removeButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(removeButton, 3);
            removeButton.Dock = DockStyle.Fill;
            removeButton.Font = new Font("Microsoft Sans Serif", 8F);
            removeButton.Location = new Point(124, 51);
            removeButton.Margin = new Padding(1, 1, 4, 1);
            removeButton.Name = "removeButton";
            removeButton.Size = new Size(64, 23);
            removeButton.TabIndex = 2;
            removeButton.Text = "Remove";
            removeButton.UseVisualStyleBackColor = false;
            removeButton.Click += new EventHandler(removeButton_Click);
            // renderButton
            renderButton.AutoSize = true;
            renderButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(renderButton, 5);
            renderButton.Dock = DockStyle.Fill;
            renderButton.Font = new Font("Microsoft Sans Serif", 8F);
            renderButton.Location = new Point(1, 26);
            renderButton.Margin = new Padding(1);
            renderButton.Name = "renderButton";
            renderButton.Size = new Size(101, 23);
            renderButton.TabIndex = 0;
            renderButton.Text = "Render All";
            renderButton.UseVisualStyleBackColor = false;
            renderButton.Click += new EventHandler(renderButton_Click);
            // animateButton
            animateButton.AutoSize = true;
            animateButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(animateButton, 4);
            animateButton.Dock = DockStyle.Fill;
            animateButton.Font = new Font("Microsoft Sans Serif", 8F);
            animateButton.Location = new Point(1, 436);
            animateButton.Margin = new Padding(1);
            animateButton.Name = "animateButton";
            animateButton.Size = new Size(81, 23);
            animateButton.TabIndex = 17;
            animateButton.Text = "Animate";
            animateButton.UseVisualStyleBackColor = false;
            animateButton.Click += new EventHandler(animateButton_Click);
            // fastModeCheckBox
            fastModeCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            fastModeCheckBox.AutoSize = true;
            fastModeCheckBox.Checked = true;
            fastModeCheckBox.CheckState = CheckState.Checked;
            controlTablePanel.SetColumnSpan(fastModeCheckBox, 4);
            fastModeCheckBox.Font = new Font("Arial", 8F, FontStyle.Bold);
            fastModeCheckBox.Location = new Point(172, 542);
            fastModeCheckBox.Margin = new Padding(3, 1, 1, 0);
            fastModeCheckBox.Name = "fastModeCheckBox";
            fastModeCheckBox.Size = new Size(83, 18);
            fastModeCheckBox.TabIndex = 43;
            fastModeCheckBox.Text = "Fast Mode";
            fastModeCheckBox.UseVisualStyleBackColor = true;
            fastModeCheckBox.CheckedChanged += new EventHandler(fastModeCheckBox_CheckedChanged);
            // pointsCheckBox
            pointsCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pointsCheckBox.AutoSize = true;
            controlTablePanel.SetColumnSpan(pointsCheckBox, 4);
            pointsCheckBox.Font = new Font("Arial", 8F, FontStyle.Bold);
            pointsCheckBox.Location = new Point(86, 413);
            pointsCheckBox.Margin = new Padding(3, 3, 3, 0);
            pointsCheckBox.Name = "pointsCheckBox";
            pointsCheckBox.Padding = new Padding(0, 0, 0, 4);
            pointsCheckBox.Size = new Size(61, 22);
            pointsCheckBox.TabIndex = 44;
            pointsCheckBox.Text = "Points";
            pointsCheckBox.UseVisualStyleBackColor = true;
            pointsCheckBox.CheckedChanged += new EventHandler(pointsCheckBox_CheckedChanged);
            // rotateUpDown
            controlTablePanel.SetColumnSpan(rotateUpDown, 3);
            rotateUpDown.Dock = DockStyle.Fill;
            rotateUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            rotateUpDown.Location = new Point(84, 513);
            rotateUpDown.Margin = new Padding(1, 3, 1, 1);
            rotateUpDown.Maximum = 2000;
            rotateUpDown.Minimum = -2000;
            rotateUpDown.Name = "rotateUpDown";
            rotateUpDown.Size = new Size(61, 20);
            rotateUpDown.TabIndex = 37;
            rotateUpDown.Value = 1;
            // showTailButton
            showTailButton.AutoSize = true;
            showTailButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(showTailButton, 3);
            showTailButton.Dock = DockStyle.Fill;
            showTailButton.Font = new Font("Microsoft Sans Serif", 8F);
            showTailButton.Location = new Point(147, 486);
            showTailButton.Margin = new Padding(1, 1, 4, 1);
            showTailButton.Name = "showTailButton";
            showTailButton.Size = new Size(61, 23);
            showTailButton.TabIndex = 35;
            showTailButton.Text = "Show";
            showTailButton.UseVisualStyleBackColor = false;
            showTailButton.Click += new EventHandler(showTailButton_Click);
            // bgColorbutton
            bgColorbutton.AutoSize = true;
            bgColorbutton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(bgColorbutton, 4);
            bgColorbutton.Dock = DockStyle.Fill;
            bgColorbutton.Font = new Font("Microsoft Sans Serif", 8F);
            bgColorbutton.Location = new Point(84, 536);
            bgColorbutton.Margin = new Padding(1);
            bgColorbutton.Name = "bgColorbutton";
            bgColorbutton.Size = new Size(84, 23);
            bgColorbutton.TabIndex = 24;
            bgColorbutton.Text = "Canvas Color";
            bgColorbutton.UseVisualStyleBackColor = false;
            bgColorbutton.Click += new EventHandler(bgColorbutton_Click);
            // refreshRateUpDown
            refreshRateUpDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            controlTablePanel.SetColumnSpan(refreshRateUpDown, 2);
            refreshRateUpDown.Location = new Point(213, 439);
            refreshRateUpDown.Margin = new Padding(1);
            refreshRateUpDown.Maximum = 10000;
            refreshRateUpDown.Minimum = 1;
            refreshRateUpDown.Name = "refreshRateUpDown";
            refreshRateUpDown.Size = new Size(46, 20);
            refreshRateUpDown.TabIndex = 45;
            refreshRateUpDown.Value = 50;
            refreshRateUpDown.ValueChanged += new EventHandler(refreshRateUpDown_ValueChanged);
            // pointsToCutUpDown
            pointsToCutUpDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            controlTablePanel.SetColumnSpan(pointsToCutUpDown, 2);
            pointsToCutUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            pointsToCutUpDown.Location = new Point(124, 439);
            pointsToCutUpDown.Margin = new Padding(1);
            pointsToCutUpDown.Maximum = 1000;
            pointsToCutUpDown.Minimum = 1;
            pointsToCutUpDown.Name = "pointsToCutUpDown";
            pointsToCutUpDown.Size = new Size(44, 20);
            pointsToCutUpDown.TabIndex = 46;
            pointsToCutUpDown.Value = 1;
            pointsToCutUpDown.ValueChanged += new EventHandler(pointsToCutUpDown_ValueChanged);
            // label12
            label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label12.AutoSize = true;
            controlTablePanel.SetColumnSpan(label12, 2);
            label12.Font = new Font("Arial", 8F, FontStyle.Bold);
            label12.Location = new Point(176, 443);
            label12.Margin = new Padding(1);
            label12.Name = "label12";
            label12.Padding = new Padding(0, 0, 0, 2);
            label12.Size = new Size(35, 16);
            label12.TabIndex = 48;
            label12.Text = "Time";
            // label13
            label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label13.AutoSize = true;
            controlTablePanel.SetColumnSpan(label13, 5);
            label13.Font = new Font("Arial", 8F, FontStyle.Bold);
            label13.Location = new Point(3, 368);
            label13.Margin = new Padding(3);
            label13.Name = "label13";
            label13.Size = new Size(39, 14);
            label13.TabIndex = 54;
            label13.Text = "Zoom";
            // zoomUpDown
            controlTablePanel.SetColumnSpan(zoomUpDown, 3);
            zoomUpDown.Font = new Font("Microsoft Sans Serif", 8F);
            zoomUpDown.Location = new Point(124, 361);
            zoomUpDown.Margin = new Padding(1);
            zoomUpDown.Maximum = 999;
            zoomUpDown.Minimum = 1;
            zoomUpDown.Name = "zoomUpDown";
            zoomUpDown.Size = new Size(67, 20);
            zoomUpDown.TabIndex = 55;
            zoomUpDown.Value = 100;
            zoomUpDown.ValueChanged += new EventHandler(zoomUpDown_ValueChanged);
            // label14
            label14.Anchor = AnchorStyles.None;
            label14.AutoSize = true;
            label14.Font = new Font("Arial", 9F, FontStyle.Bold);
            label14.Location = new Point(195, 365);
            label14.Name = "label14";
            label14.Size = new Size(14, 15);
            label14.TabIndex = 56;
            label14.Text = "%";
            // label15
            label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label15.AutoSize = true;
            controlTablePanel.SetColumnSpan(label15, 5);
            label15.Font = new Font("Arial", 8F, FontStyle.Bold);
            label15.Location = new Point(3, 393);
            label15.Margin = new Padding(3);
            label15.Name = "label15";
            label15.Size = new Size(82, 14);
            label15.TabIndex = 59;
            label15.Text = "Transparency";
            // showGridButton
            showGridButton.AutoSize = true;
            showGridButton.BackColor = Color.White;
            controlTablePanel.SetColumnSpan(showGridButton, 5);
            showGridButton.Dock = DockStyle.Fill;
            showGridButton.Font = new Font("Microsoft Sans Serif", 8F);
            showGridButton.Location = new Point(1, 1);
            showGridButton.Margin = new Padding(1);
            showGridButton.Name = "showGridButton";
            showGridButton.Size = new Size(101, 23);
            showGridButton.TabIndex = 62;
            showGridButton.Text = "Show Grid";
            showGridButton.UseVisualStyleBackColor = false;
            showGridButton.Click += new EventHandler(showGridButton_Click);
            // SpiroControl
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(controlPanel);
            this.Controls.Add(hScrollBar);
            this.Controls.Add(vScrollBar);
            this.Margin = new Padding(2);
            this.Name = "SpiroControl";
            this.Size = new Size(751, 565);
            controlPanel.ResumeLayout(false);
            controlTablePanel.ResumeLayout(false);
            controlTablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)alphaUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)penWidthUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)statorUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)rotorUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)anglesPerCycleUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)rotorSlideUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)rotationsUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)originXUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)initialAngleUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)originYUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)penDistanceUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)trimTailUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)trimHeadUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)rotateUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)refreshRateUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)pointsToCutUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)zoomUpDown).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

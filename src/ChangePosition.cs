/*
 * A modal dialog that lets the user pick a new list index for the current curve. The range comes
 * from the curve count the caller passes in, and the starting value is the current index. OK's
 * Click handler calls the control's ChangeCurveIndex before the button's DialogResult closes the
 * form, so the move is made even if the caller ignores the result. Cancel has no handler and
 * changes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Spirograph
{
    /// <summary>
    /// The Change Position button: picks a new index, 0 to count - 1, for the current curve. OK
    /// hands it to the owner's ChangeCurveIndex; Cancel changes nothing.
    /// </summary>
    public class ChangePosition : Form
    {
        /// <summary>
        /// The SpiroControl that opened the dialog. It is kept apart from Form.Owner, which this
        /// class never reads.
        /// </summary>
        private SpiroControl owner;
        private Label positionLabel;
        private NumericUpDown positionUpDown;
        private Button okButton;
        private Button cancelButton;

        public ChangePosition(SpiroControl owner, int curveCount, int currentIndex)
        {
            this.owner = owner;

            this.positionLabel = new Label();
            this.positionLabel.AutoSize = true;
            this.positionLabel.Location = new Point(15, 20);
            this.positionLabel.Text = "New position";

            this.positionUpDown = new NumericUpDown();
            this.positionUpDown.Location = new Point(110, 17);
            this.positionUpDown.Size = new Size(60, 20);
            this.positionUpDown.Minimum = 0;
            // With 3 curves the range is 0 to 2.
            this.positionUpDown.Maximum = curveCount - 1;
            // NumericUpDown throws when Value lies outside Minimum..Maximum, so currentIndex must
            // already be in 0..curveCount - 1.
            this.positionUpDown.Value = currentIndex;

            this.okButton = new Button();
            this.okButton.Text = "OK";
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(15, 55);
            // The Click handler runs before the form closes through DialogResult.OK.
            this.okButton.Click += new EventHandler(this.okButton_Click);

            this.cancelButton = new Button();
            this.cancelButton.Text = "Cancel";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(100, 55);

            this.Controls.Add(this.positionLabel);
            this.Controls.Add(this.positionUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(190, 95);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change Position";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // NumericUpDown holds a decimal, so the value is cast to int. For example, with
            // stators 100, 150, 200 and the middle curve current, choosing 0 gives the order 150,
            // 100, 200.
            this.owner.ChangeCurveIndex((int)this.positionUpDown.Value);
        }
    }
}

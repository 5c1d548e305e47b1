/*
 * Builds a fixed-size dialog with an empty bold name label and one OK button. The label is filled
 * in only when the dialog loads, from the owning MainForm's nameString.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Spirograph
{
    /// <summary>
    /// Help > About: the program's name and version. It is opened with ShowDialog(mainForm) and
    /// reads the name from that owner.
    /// </summary>
    public class About : Form
    {
        private Label nameLabel;
        private Button okButton;

        public About()
        {
            this.nameLabel = new Label();
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.nameLabel.Location = new Point(20, 20);

            this.okButton = new Button();
            this.okButton.Text = "OK";
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(95, 60);

            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.okButton);
            // The one button is both accept and cancel, so Enter and Escape both close the dialog
            // with OK.
            this.AcceptButton = this.okButton;
            this.CancelButton = this.okButton;
            this.ClientSize = new Size(265, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Owner is a MainForm only when the dialog is shown with one as its owner, which this
            // cast needs. base.OnLoad runs first, so Load handlers run before the text is set.
            this.nameLabel.Text = ((MainForm)this.Owner).nameString;
        }
    }
}

/*
 * Shows a fixed dialog with a wrapped text about the art gallery and one OK button. It reads no
 * state and changes none.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Spirograph
{
    /// <summary>
    /// Links > Art Gallery Details: tells about the online art gallery that the other Links items
    /// open.
    /// </summary>
    public class Contest : Form
    {
        private Label detailsLabel;
        private Button okButton;

        public Contest()
        {
            this.detailsLabel = new Label();
            this.detailsLabel.Location = new Point(15, 15);
            // The size is fixed and AutoSize stays off, so the text wraps inside 330 x 90 instead
            // of widening the label.
            this.detailsLabel.Size = new Size(330, 90);
            this.detailsLabel.Text = "The online art gallery shows curves drawn with Spirograph.\r\n\r\n" +
                "Links > Online Gallery opens the gallery in your browser; the Facebook pages in " +
                "the same menu tell what is new in it.";

            this.okButton = new Button();
            this.okButton.Text = "OK";
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(140, 115);

            this.Controls.Add(this.detailsLabel);
            this.Controls.Add(this.okButton);
            this.AcceptButton = this.okButton;
            // OK serves as both accept and cancel, so Enter and Escape both close the dialog.
            this.CancelButton = this.okButton;
            this.ClientSize = new Size(360, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Art Gallery Details";
        }
    }
}

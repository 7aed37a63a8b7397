using System.Drawing;
using System.Windows.Forms;

namespace ColorCab
{
    /// <summary>
    /// The About box of the Help menu: the program's name and version, closed with OK.
    /// </summary>
    class frmAbout : Form
    {
        /// <summary>
        /// Builds the box from the version that the given settings report.
        /// </summary>
        public frmAbout(ColorCabSettings settings)
        {
            Label lblName = new Label();
            lblName.Name = "lblName";
            lblName.AutoSize = true;
            lblName.Location = new Point(16, 16);
            lblName.Text = Application.ProductName + " " + settings.ColorCabVersion;

            Button btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Location = new Point(96, 56);
            btnOK.Size = new Size(75, 26);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;

            this.Controls.Add(lblName);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
            this.ClientSize = new Size(268, 96);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
        }
    }
}

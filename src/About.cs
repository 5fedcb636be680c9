using System;
using System.Drawing;
using System.Windows.Forms;

namespace FinTest
{
    /// <summary>
    /// Help > About: the program's name and version, from the assembly.
    /// </summary>
    public class About : Form
    {
        Label lbName = new Label();
        Button btOK = new Button();

        public About()
        {
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Text = "About";
            ClientSize = new Size(320, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;

            lbName.Name = "lbName";
            lbName.Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion;
            lbName.TextAlign = ContentAlignment.MiddleCenter;
            lbName.Location = new Point(8, 8);
            lbName.Size = new Size(304, 56);

            btOK.Name = "btOK";
            btOK.Text = "OK";
            btOK.DialogResult = DialogResult.OK;
            btOK.Location = new Point(112, 76);
            btOK.Size = new Size(96, 32);

            Controls.Add(lbName);
            Controls.Add(btOK);
            AcceptButton = btOK;
            CancelButton = btOK;
        }
    }
}

/*
 * Fixed dialog showing the given text with Yes and No buttons; Enter clicks Yes and Esc clicks No.
 */
using System.Drawing;
using System.Windows.Forms;

namespace calroNo
{
    /// <summary>
    /// Shows a text and asks Yes or No; ShowDialog returns DialogResult.Yes or DialogResult.No.
    /// </summary>
    public class Message : Form
    {
        public Message(string text)
        {
            Text = "提示信息";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(480, 220);
            Label label = new Label();
            label.Text = text;
            // The label keeps these fixed bounds, leaving the bottom strip for the buttons at y
            // 182.
            label.SetBounds(12, 12, 456, 160);
            Button yes = new Button();
            yes.Text = "是";
            yes.DialogResult = DialogResult.Yes;
            yes.SetBounds(290, 182, 80, 28);
            Button no = new Button();
            no.Text = "否";
            no.DialogResult = DialogResult.No;
            no.SetBounds(388, 182, 80, 28);
            Controls.AddRange(new Control[] { label, yes, no });
            AcceptButton = yes;
            // Closing the window from its title bar goes through neither button, so ShowDialog
            // then returns DialogResult.Cancel.
            CancelButton = no;
        }
    }
}

/*
 * Modal dialog with a masked box: OK, or Enter through AcceptButton, stores the trimmed text in
 * Password and closes with DialogResult.OK; Cancel or Esc closes with DialogResult.Cancel and
 * leaves Password as it was.
 */
using System.Drawing;
using System.Windows.Forms;

namespace calroNo
{
    /// <summary>
    /// Asks for the password of a saved bid file; Password is empty when the dialog was cancelled.
    /// </summary>
    public class InputPassword : Form
    {
        private readonly TextBox txtPassword = new TextBox();

        public string Password { get; private set; } = string.Empty;

        public InputPassword()
        {
            Text = "输入标书密码";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(300, 90);
            txtPassword.PasswordChar = '*';
            txtPassword.SetBounds(12, 14, 276, 24);
            Button ok = new Button();
            ok.Text = "确定";
            ok.SetBounds(118, 52, 80, 28);
            // Trim removes leading and trailing spaces, so a password that ends in a space is
            // returned without it.
            ok.Click += (s, e) => { Password = txtPassword.Text.Trim(); DialogResult = DialogResult.OK; };
            Button cancel = new Button();
            cancel.Text = "取消";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(208, 52, 80, 28);
            Controls.AddRange(new Control[] { txtPassword, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}

/*
 * Modal password prompt. OK copies the typed text into input_pass and closes with DialogResult.OK.
 * Cancel closes without touching it, so input_pass stays empty.
 */
using System;
using System.Windows.Forms;

namespace SotColPress
{
    public partial class PasswordForm : Form
    {
        // 入力されたパスワード（OK以外で閉じたときは空文字）
        public string input_pass = "";

        public PasswordForm()
        {
            InitializeComponent();
        }

        // OKボタン
        private void PassOK_Click(object sender, EventArgs e)
        {
            input_pass = PassText.Text;
            // Setting DialogResult also closes the modal dialog, so input_pass has to be filled
            // first.
            this.DialogResult = DialogResult.OK;
        }
    }
}

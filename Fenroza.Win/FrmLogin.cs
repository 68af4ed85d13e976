/*
 * Builds a fixed-layout login dialog in code and checks the entered name and password hash through
 * UserHelper. On success it stores the user's record in GlobalHelper.UserInfo and closes with
 * DialogResult.OK. Cancel or Escape closes with DialogResult.Cancel, so the caller decides from
 * the ShowDialog result whether to go on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Fenroza.Core.Win;
using Fenroza.User;

namespace Fenroza.Win
{
    /// <summary>
    /// 登录窗口
    /// </summary>
    public class FrmLogin : Form
    {
        public readonly TextBox txtUserName = new TextBox { Location = new Point(90, 20), Width = 160 };
        public readonly TextBox txtPassword = new TextBox { Location = new Point(90, 52), Width = 160, PasswordChar = '*' };
        public readonly Button btnLogin = new Button { Text = "登录", Location = new Point(90, 88) };

        public FrmLogin()
        {
            Text = "Fenroza 登录";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(280, 130);
            Controls.Add(new Label { Text = "用户名", Location = new Point(20, 23), AutoSize = true });
            Controls.Add(new Label { Text = "口令", Location = new Point(20, 55), AutoSize = true });
            Controls.Add(txtUserName);
            Controls.Add(txtPassword);
            Controls.Add(btnLogin);
            Button btnCancel = new Button { Text = "取消", Location = new Point(175, 88), DialogResult = DialogResult.Cancel };
            Controls.Add(btnCancel);
            // Enter triggers Login and Escape triggers Cancel. Cancel closes the form through its
            // DialogResult alone, with no click handler.
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            btnLogin.Click += btnLogin_Click;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                string userName = txtUserName.Text.Trim();
                DataTable userInfo;
                // The name is trimmed, and the password is sent as the result of
                // FormHelper.GetMD5Encode rather than as typed.
                string result = UserHelper.GetLoginInfo(userName, FormHelper.GetMD5Encode(txtPassword.Text), out userInfo);
                // ShowResult judges success from the result string. The user is then loaded again
                // by name for GlobalHelper.UserInfo, and setting DialogResult closes the modal
                // dialog.
                if (FormHelper.ShowResult(result, false))
                {
                    GlobalHelper.UserInfo = UserHelper.GetUserByName(userName);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Any error is shown as a message and the dialog stays open for another try.
                MessageHelper.Show(ex.Message);
            }
        }
    }
}

/*
 * Sends the trimmed ID and the MD52 hash of the trimmed password to the account web service
 * without blocking. LoginUserCompleted then either fills AppInfo.Account and closes with OK, or
 * shows a message and restores the button. The hash waits in passWord because the reply does not
 * carry it.
 */
using System;
using System.Windows.Forms;

namespace IntelligentPlanning
{
    /// <summary>
    /// Logs a user in through the account web service and fills AppInfo.Account.
    /// </summary>
    internal partial class FrmUserLogin : ExForm
    {
        WebReference.Service1 RegUser = new WebReference.Service1();
        private string passWord = "";

        public FrmUserLogin()
        {
            InitializeComponent();
            RegUser.LoginUserCompleted += LoginUserCompleted;
        }

        private void LoginUserCompleted(object sender, WebReference.LoginUserCompletedEventArgs e)
        {
            try
            {
                string rtn = e.Result;
                // A success reply such as "true|1|demo|演示" splits into ID, name and nickname; the
                // match may sit anywhere in the string.
                if (rtn.IndexOf("true|") > -1)
                {
                    // true|ID|Name|Nick
                    string[] user = rtn.Split('|');
                    AppInfo.Account.ID = user[1];
                    AppInfo.Account.Name = user[2];
                    AppInfo.Account.Nick = user[3];
                    AppInfo.Account.PW = passWord;
                    AppInfo.Account.LoginStatus = true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                else if (rtn == "false")
                {
                    CommFunc.PublicMessageAll("登录失败。", "");
                }
                else
                {
                    CommFunc.PublicMessageAll(rtn, "");
                }
            }
            catch
            {
                // Also reached when the call failed, since e.Result then throws, or when a success
                // reply has fewer than four fields.
                CommFunc.PublicMessageAll("登录失败。", "");
            }
            Ckb_Ok.Enabled = true;
            Ckb_Ok.Text = "登录";
        }

        private void Ckb_Ok_Click(object sender, EventArgs e)
        {
            // Stays disabled until the reply arrives, so no second request starts in the meantime.
            Ckb_Ok.Enabled = false;
            Ckb_Ok.Text = "正在登录..";
            passWord = CommFunc.MD52(Txt_PW.Text.Trim());
            RegUser.LoginUserAsync(Txt_ID.Text.Trim(), passWord);
        }

        private void Ckb_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Txt_ButtonClick(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)((Button)sender).Parent;
            new FrmKeyboard(Location.X + Pnl_Main.Left + txt.Left - 20, Location.Y + Pnl_Main.Top + txt.Bottom + 29, txt).ShowDialog();
            // ShowDialog blocks until the keyboard closes; the caret then goes after the last
            // character.
            txt.Select(txt.TextLength, 0);
            txt.Focus();
        }
    }
}

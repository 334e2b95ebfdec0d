/*
 * Lets a logged-in account change its password through a web service. The constructor either
 * closes the form when no account is logged in, or shows the user's name and subscribes to the
 * service's completion event. The OK handler validates the three password boxes, disables itself,
 * and starts an asynchronous ModifyUserAsync call. The completion handler then reports the outcome
 * and either closes the form or re-enables the button. Each password box's side button opens an
 * on-screen keyboard placed just below that box.
 */
using static IntelligentPlanning.ConfigurationStatus;
using IntelligentPlanning.CustomControls;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace IntelligentPlanning
{
    internal partial class FrmModify : ExForm
    {
        #region FrmModify

        public static string LoginID = "";
        public static string LoginName = "";
        public static string NickName = "";

        /// <summary>
        /// One service instance per form, so the completion subscription made in the constructor
        /// covers every call this form starts.
        /// </summary>
        WebReference.Service1 RegUser = new WebReference.Service1();
        private AccountData myAccout = new AccountData();

        public FrmModify(AccountData Account)
        {
            InitializeComponent();
            myAccout = Account;
            // Closing inside the constructor skips the subscription, so no completion handler
            // exists on this path.
            if (Account.ID == "" || !Account.LoginStatus)
            {
                CommFunc.PublicMessageAll("請先登入帳户。", "");
                this.Close();
            }
            else
            {
                LB_UserName.Text = Account.Name + "（" + Account.Nick + "）";
                RegUser.ModifyUserCompleted += ModifyUserCompleted;
            }
        }

        /// <summary>
        /// A result containing "true|" anywhere counts as success and closes the form. Exactly
        /// "false" shows a generic failure, and any other text is shown verbatim. If the call
        /// failed, reading e.Result throws, and the catch shows the generic failure.
        /// </summary>
        private void ModifyUserCompleted(object sender, WebReference.ModifyUserCompletedEventArgs e)
        {
            try
            {
                string rtn = e.Result;
                if (rtn.IndexOf("true|") > -1)
                {
                    CommFunc.PublicMessageAll("用户修改成功，请您对所申请的用户密码严格保密。", "");
                    this.Close();
                    return;
                }
                else if (rtn == "false")
                {
                    CommFunc.PublicMessageAll("用户修改失败。", "");
                }
                else
                {
                    CommFunc.PublicMessageAll(rtn, "");
                }
            }
            catch
            {
                CommFunc.PublicMessageAll("用户修改失败。", "");
            }
            // Reached on every non-success path, undoing the disabling done in Ckb_Ok_Click so the
            // user can retry.
            Ckb_Ok.Enabled = true;
            Ckb_Ok.Text = "登录";
        }

        private void FrmModify_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which focuses that box. Lengths use
        /// trimmed text, but the match check compares the raw texts.
        /// </summary>
        private void Ckb_Ok_Click(object sender, EventArgs e)
        {
            if (Txt_OPW.Text.Trim() == "" || Txt_OPW.Text.Trim().Length < 6)
            {
                CommFunc.PublicMessageAll("请输入原密码且长度至少为6位", "");
                Txt_OPW.Focus();
            }
            else if (Txt_PW.Text.Trim() == "" || Txt_PW.Text.Trim().Length < 6)
            {
                CommFunc.PublicMessageAll("请输入新密码且长度至少为6位", "");
                Txt_PW.Focus();
            }
            else if (Txt_PW2.Text.Trim() == "" || Txt_PW2.Text.Trim().Length < 6)
            {
                CommFunc.PublicMessageAll("请输入确认密码且长度至少为6位", "");
                Txt_PW2.Focus();
            }
            else if (Txt_PW2.Text != Txt_PW.Text)
            {
                CommFunc.PublicMessageAll("新密码与确认密码不一致", "");
                Txt_PW.Focus();
            }
            else
            {
                Ckb_Ok.Enabled = false;
                Ckb_Ok.Text = "正在登录..";
                // The signature hashes the ID, the hashed trimmed old password and the configured
                // salt. The call then sends the ID, the three hashed trimmed passwords and this
                // signature.
                string keyStr = CommFunc.MD52(myAccout.ID + CommFunc.MD52(Txt_OPW.Text.Trim()) + Properties.Settings.Default.ModifyUser_SignSalt);
                RegUser.ModifyUserAsync(myAccout.ID, CommFunc.MD52(Txt_OPW.Text.Trim()), CommFunc.MD52(Txt_PW.Text.Trim()), CommFunc.MD52(Txt_PW2.Text.Trim()),keyStr);
            }

        }
        private void Ckb_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Bytes 4 to 11 of the 16-byte hash are kept, so the result is 16 lowercase hex
        /// characters.
        /// </summary>
        public string MD52(string ConvertString)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            string t2 = BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(ConvertString)), 4, 8);
            t2 = t2.Replace("-", "");
            t2 = t2.ToLower();
            return t2;
        }
        /// <summary>
        /// Hashes the UTF-8 bytes and returns all 16 bytes as 32 lowercase hex characters.
        /// </summary>
        public string MD5(string encryptString)
        {
            byte[] result = Encoding.UTF8.GetBytes(encryptString);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] output = md5.ComputeHash(result);
            return BitConverter.ToString(output).Replace("-", "").ToLower();
        }
        
        private void Lbl_Login_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommFunc.OpenWeb("http://portal.example/tfbpmis/faceQrysZBC01.aspx");
        }

        private void Lbl_GetPW_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommFunc.OpenWeb("http://docs.example/API/aspx/api.aspx");
        }

        /// <summary>
        /// The clicked button's parent is taken as the target text box. For example, with the form
        /// at (100,100), the panel at (0,0), and Txt_PW at (83,83) with height 23, the keyboard
        /// goes to (163,235). After the modal keyboard closes, the caret moves to the end of the
        /// text.
        /// </summary>
        private void Txt_ButtonClick(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            TextBox txt = btn.Parent as TextBox;
            int x = this.Location.X + this.Pnl_Main.Location.X + txt.Location.X - 20;
            int y = this.Location.Y + this.Pnl_Main.Location.Y + txt.Location.Y + txt.Height + 29;

            FrmKeyboard f = new FrmKeyboard(x, y, txt);
            f.ShowDialog();
            txt.Select(txt.TextLength, 0);
            txt.Focus();

        }


        #endregion
    }
}

/*
 * Drives the login and password-change forms through their real controls against the account web
 * service, checking what they store in AppInfo.Account and which messages appear. The tests rely
 * on accounts held by that service: demo/demo123 as ID 1 with nick 演示, test/test123 as ID 2 with
 * nick 测试, and no user with ID 99. AppInfo.Account is static and shared, so each test sets it
 * before acting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IntelligentPlanning;
using Xunit;
using static IntelligentPlanning.ConfigurationStatus;

namespace Tests
{
    public class AccountTests
    {
        const string Success = "|用户修改成功，请您对所申请的用户密码严格保密。";

        /// <summary>
        /// Sets the configuration before creating MainApp, the same order Program.Main uses, and
        /// stores the window where Program.MainApp holds it.
        /// </summary>
        static MainApp ShownMainApp()
        {
            AppInfo.Current = new ConfigurationStatus("CQSSC");
            Program.MainApp = new MainApp();
            Program.MainApp.Show();
            return Program.MainApp;
        }

        static ToolStripItem Menu(MainApp app, string text)
        {
            // Single throws if no item, or more than one item, has this caption.
            return app.MainMenuStrip.Items.Cast<ToolStripItem>().Single(item => item.Text == text);
        }

        static AccountData LoggedIn(string id, string name, string nick)
        {
            return new AccountData { ID = id, Name = name, Nick = nick, LoginStatus = true };
        }

        /// <summary>Fills the named boxes, presses OK and waits for the answer; returns the messages shown.</summary>
        static List<string> Submit(Form form, params string[] boxesAndTexts)
        {
            // Arguments come as box-name/text pairs; boxes that are not named keep their earlier
            // text.
            for (int i = 0; i < boxesAndTexts.Length; i += 2)
                Dialogs.Control<TextBox>(form, boxesAndTexts[i]).Text = boxesAndTexts[i + 1];
            var ok = Dialogs.Control<Button>(form, "Ckb_Ok");
            return Dialogs.Messages(() =>
            {
                ok.PerformClick();
                // Either outcome ends the wait: success closes or hides the form, and failure
                // re-enables Ckb_Ok.
                Dialogs.WaitFor(() => form.IsDisposed || !form.Visible || ok.Enabled);
            });
        }

        [Fact]
        public void LoginThroughTheMenuFillsTheAccount()
        {
            AppInfo.Account = new AccountData();
            using (var app = ShownMainApp())
            {
                // An empty message list means the login succeeded without showing anything.
                var opened = Dialogs.CloseWhatOpens(() => Menu(app, "登录").PerformClick(), login =>
                    Assert.Empty(Submit(login, "Txt_ID", "demo", "Txt_PW", "demo123")));
                Assert.IsType<FrmUserLogin>(Assert.Single(opened));
                app.Close();
            }
            // PW holds the MD52 hash kept by the form, not the typed password.
            Assert.Equal(new object[] { "1", "demo", "演示", CommFunc.MD52("demo123"), true },
                new object[] { AppInfo.Account.ID, AppInfo.Account.Name, AppInfo.Account.Nick, AppInfo.Account.PW, AppInfo.Account.LoginStatus });
        }

        [Fact]
        public void LoginShowsFailuresAndOtherAnswersAndReenablesTheButton()
        {
            AppInfo.Account = new AccountData();
            using (var login = new FrmUserLogin())
            {
                login.Show();
                Assert.Equal(new[] { "|登录失败。" }, Submit(login, "Txt_ID", "demo", "Txt_PW", "wrong-password"));
                Assert.False(AppInfo.Account.LoginStatus);

                // Calls the private reply handler by reflection to feed it replies the service
                // would not give on demand: an unknown answer and a failed call.
                MethodInfo completed = typeof(FrmUserLogin).GetMethod("LoginUserCompleted", BindingFlags.NonPublic | BindingFlags.Instance);
                var ok = Dialogs.Control<Button>(login, "Ckb_Ok");
                // Disabled first so that the handler re-enabling it can be observed.
                ok.Enabled = false;
                var messages = Dialogs.Messages(() => completed.Invoke(login, new object[] { null,
                    new IntelligentPlanning.WebReference.LoginUserCompletedEventArgs(new object[] { "账户已停用" }, null, false, null) }));
                Assert.Equal(new[] { "|账户已停用" }, messages);
                Assert.True(ok.Enabled);

                ok.Enabled = false;
                messages = Dialogs.Messages(() => completed.Invoke(login, new object[] { null,
                    new IntelligentPlanning.WebReference.LoginUserCompletedEventArgs(null, new System.Net.WebException("down"), false, null) }));
                Assert.Equal(new[] { "|登录失败。" }, messages);
                Assert.True(ok.Enabled);
                Assert.Equal("登录", ok.Text);
                Assert.False(AppInfo.Account.LoginStatus);
            }
        }

        [Fact]
        public void ModifyPasswordNeedsLoginAndChangesThePassword()
        {
            using (var app = ShownMainApp())
            {
                AppInfo.Account = new AccountData();
                var opened = Dialogs.CloseWhatOpens(() => Menu(app, "修改密码").PerformClick());
                // Without a login only one window opens, and its message asks the user to log in
                // first.
                Assert.Equal(new[] { "|請先登入帳户。" }, Dialogs.MessagesIn(opened));
                Assert.Single(opened);

                AppInfo.Account = LoggedIn("2", "test", "测试");
                string user = null;
                opened = Dialogs.CloseWhatOpens(() => Menu(app, "修改密码").PerformClick(), modify => user = Dialogs.Control<Label>(modify, "LB_UserName").Text);
                Assert.IsType<FrmModify>(Assert.Single(opened));
                // The label shows the name followed by the nickname in full-width brackets.
                Assert.Equal("test（测试）", user);
                app.Close();
            }
            using (var modify = new FrmModify(LoggedIn("2", "test", "测试")))
            {
                modify.Show();
                // This changes the stored password of test, so the service must hold test123 for
                // that account when the test starts.
                Assert.Equal(new[] { Success }, Submit(modify, "Txt_OPW", "test123", "Txt_PW", "newpass1", "Txt_PW2", "newpass1"));
                Assert.True(modify.IsDisposed);
            }
            var service = new IntelligentPlanning.WebReference.Service1();
            Assert.Equal("false", service.LoginUser("test", CommFunc.MD52("test123")));
            Assert.Equal("true|2|test|测试", service.LoginUser("test", CommFunc.MD52("newpass1")));
        }

        [Fact]
        public void ModifyChecksItsInputThenShowsTheServiceAnswer()
        {
            using (var modify = new FrmModify(LoggedIn("1", "demo", "演示")))
            {
                modify.Show();
                // Checks run in this order: old password length, new length, confirm length,
                // match, then the service; each Submit changes only the boxes it names.
                Assert.Equal(new[] { "|请输入原密码且长度至少为6位" }, Submit(modify, "Txt_OPW", "12345", "Txt_PW", "abcdef", "Txt_PW2", "abcdef"));
                Assert.Equal(new[] { "|请输入新密码且长度至少为6位" }, Submit(modify, "Txt_OPW", "demo123", "Txt_PW", "abc", "Txt_PW2", "abcdef"));
                Assert.Equal(new[] { "|请输入确认密码且长度至少为6位" }, Submit(modify, "Txt_PW", "abcdef", "Txt_PW2", " "));
                Assert.Equal(new[] { "|新密码与确认密码不一致" }, Submit(modify, "Txt_PW2", "abcdeg"));
                Assert.Equal(new[] { "|用户修改失败。" }, Submit(modify, "Txt_OPW", "wrong-old", "Txt_PW2", "abcdef"));
                Assert.Equal("登录", Dialogs.Control<Button>(modify, "Ckb_Ok").Text);
            }
            using (var modify = new FrmModify(LoggedIn("99", "nobody", "")))
            {
                modify.Show();
                // An unknown ID gets the service's 用户不存在 answer.
                Assert.Equal(new[] { "|用户不存在" }, Submit(modify, "Txt_OPW", "abcdef", "Txt_PW", "abcdef", "Txt_PW2", "abcdef"));
            }
        }
    }
}

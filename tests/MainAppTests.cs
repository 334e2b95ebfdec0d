/*
 * Exercises the main window against local draw data. Draws are read from a file under the
 * directory named by the STUB_DATA environment variable, and DownData.Refresh pushes them into the
 * Lst_Data list of Program.MainApp. The lottery combo box switches AppInfo.Current.
 * AppInfo.Current and Program.MainApp are static and shared, so each test sets them before
 * building a window and disposes the window at the end. Tests that change the draws file or the
 * process-wide web proxy restore them in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using IntelligentPlanning;
using IntelligentPlanning.WorkThread;
using Xunit;
using static IntelligentPlanning.ConfigurationStatus;

namespace Tests
{
    public class MainAppTests
    {
        /// <summary>
        /// If STUB_DATA is unset, Path.Combine receives null and throws while the class is
        /// initialised, which fails every test here.
        /// </summary>
        static readonly string DrawsFile = Path.Combine(Environment.GetEnvironmentVariable("STUB_DATA"), "draws-3.txt");

        [Fact]
        public void MainOpensTheMainWindowOnCqssc()
        {
            MainApp shown = null;
            string[] lotteries = null, menu = null;
            string countdown = null;
            // The callback runs while the window is open, so the combo items, menu texts and
            // countdown label are captured before it closes.
            var opened = Dialogs.CloseWhatOpens(() => typeof(MainApp).Assembly.EntryPoint.Invoke(null, null), form =>
            {
                shown = (MainApp)form;
                lotteries = Dialogs.Control<ComboBox>(form, "Cbb_Lottery").Items.Cast<string>().ToArray();
                menu = form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
                countdown = Dialogs.Control<Label>(form, "Lbl_Time").Text;
            });
            Assert.Same(shown, Assert.Single(opened));
            // Opening the window also stores it in Program.MainApp and selects CQSSC as the
            // current lottery.
            Assert.Same(shown, Program.MainApp);
            Assert.Equal("CQSSC", AppInfo.Current.Lottery.Name);
            Assert.Equal(new[] { "CQSSC", "SD11X5" }, lotteries);
            Assert.Equal(new[] { "登录", "修改密码", "系统设置" }, menu);
            Assert.Matches(@"^\d+:\d+:\d+$", countdown);
        }

        [Fact]
        public void DrawsDownloadThroughTheStandInNewestFirst()
        {
            AppInfo.Current = new ConfigurationStatus("CQSSC");
            string saved = File.ReadAllText(DrawsFile);
            using (Program.MainApp = new MainApp())
            {
                // Reading Handle creates the window handle without showing the form.
                Assert.NotEqual(IntPtr.Zero, Program.MainApp.Handle);
                var list = Dialogs.Control<ListBox>(Program.MainApp, "Lst_Data");
                var down = new DownData(null, LotteryType.CQSSC);
                try
                {
                    // The first refresh loads every line of the file, with the newest draw on top.
                    Assert.True(down.Refresh());
                    Assert.Equal(File.ReadAllLines(DrawsFile).Length, list.Items.Count);
                    Assert.Equal("261215003 | 12345", list.Items[0]);

                    // The appended line's year 2026 loses its first two digits and its spaced
                    // digits are joined, so 261215004 | 98765 appears at the top.
                    File.AppendAllText(DrawsFile, "20261215004 9 8 7 6 5\n");
                    Assert.True(down.Refresh());
                    Assert.Equal("261215004 | 98765", list.Items[0]);
                    // GetData counts all four draws now on file, while GetNewData counts only the
                    // one just added.
                    Assert.Equal(4, down.OpenDataOption.GetData);
                    Assert.Equal(1, down.OpenDataOption.GetNewData);

                    // No new draw: the list is left as it is.
                    list.Items.Clear();
                    Assert.False(down.Refresh());
                    Assert.Empty(list.Items);
                }
                finally
                {
                    // Restores the three-line file so the next test sees the original draws.
                    File.WriteAllText(DrawsFile, saved);
                }
            }
        }

        [Fact]
        public void TheWindowDownloadsTheChosenLotteryInTheBackground()
        {
            AppInfo.Current = new ConfigurationStatus("CQSSC");
            using (Program.MainApp = new MainApp())
            {
                // Showing the window starts the download for the chosen lottery, and WaitFor polls
                // until the list fills.
                Program.MainApp.Show();
                var list = Dialogs.Control<ListBox>(Program.MainApp, "Lst_Data");
                Dialogs.WaitFor(() => list.Items.Count > 0);
                Assert.Equal("261215003 | 12345", list.Items[0]);
                // A CQSSC list handed over while SD11X5 is chosen is not shown.
                Dialogs.Control<ComboBox>(Program.MainApp, "Cbb_Lottery").SelectedItem = "SD11X5";
                Assert.Equal("SD11X5", AppInfo.Current.Lottery.Name);
                // A CQSSC list is handed over while SD11X5 is selected, and the list stays empty
                // after it.
                Program.MainApp.RefreshData(new System.Collections.Generic.List<string> { "261215003@12345" }, LotteryType.CQSSC);
                Assert.Empty(list.Items);
                Dialogs.WaitFor(() => list.Items.Count > 0);
                // The SD11X5 draws then arrive with a shorter period number and two-digit numbers
                // separated by spaces.
                Assert.Equal("26121502 | 11 10 09 08 07", list.Items[0]);
                Program.MainApp.Close();
            }
        }

        [Fact]
        public void FirstLoadFallsBackToStoredDrawsWhenTheSiteFails()
        {
            AppInfo.Current = new ConfigurationStatus("CQSSC");
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Every web request goes through a proxy on local port 9, where nothing answers, so
            // downloading from the site fails.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try
            {
                using (Program.MainApp = new MainApp())
                {
                    Assert.NotEqual(IntPtr.Zero, Program.MainApp.Handle);
                    var list = Dialogs.Control<ListBox>(Program.MainApp, "Lst_Data");
                    // DataString holds stored draws as period@digits entries closed by $. The
                    // first refresh falls back to it, and the second finds nothing new.
                    var down = new DownData(null, LotteryType.CQSSC) { DataString = "261215001@12345$" };
                    Assert.True(down.Refresh());
                    Assert.Equal("261215001 | 12345", Assert.Single(list.Items));
                    list.Items.Clear();
                    Assert.False(down.Refresh());
                    Assert.Empty(list.Items);
                }
            }
            finally
            {
                // The default proxy is process-wide, so it is restored even if an assertion fails.
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void KeyboardButtonOpensTheSoftKeyboardThatTypesIntoTheBox()
        {
            var account = new AccountData { ID = "1", Name = "user", Nick = "nick", LoginStatus = true };
            using (var modify = new FrmModify(account))
            {
                modify.Show();
                var box = Dialogs.Control<TextBox>(modify, "Txt_PW");
                // The soft keyboard is expected 20 pixels left of the box and 29 pixels below its
                // bottom edge. The panel and form positions are added to the box's own position to
                // get that point.
                Point expected = new Point(modify.Location.X + Dialogs.Control<Panel>(modify, "Pnl_Main").Location.X + box.Location.X - 20,
                    modify.Location.Y + Dialogs.Control<Panel>(modify, "Pnl_Main").Location.Y + box.Location.Y + box.Height + 29);
                Point at = Point.Empty;
                bool closedByKey = false;
                // The keyboard button is the only Button among the text box's own child controls.
                var opened = Dialogs.CloseWhatOpens(() => box.Controls.OfType<Button>().Single().PerformClick(), keyboard =>
                {
                    at = keyboard.Location;
                    keyboard.FormClosing += (sender, e) => closedByKey = true;
                    // Pressing a and 1 gives a1, ← removes the 1, b gives ab, and 关闭 closes the
                    // keyboard, which raises FormClosing.
                    foreach (string key in new[] { "a", "1", "←", "b", "关闭" })
                        Dialogs.Control<Button>(keyboard, "Key_" + key).PerformClick();
                    Assert.True(closedByKey);
                });
                Assert.IsType<FrmKeyboard>(Assert.Single(opened));
                Assert.Equal(expected, at);
                Assert.Equal("ab", box.Text);
            }
        }
    }
}

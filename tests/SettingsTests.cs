/*
 * Tests the FrmSystem settings dialog and its file, 参数设置.XML, next to the program's DLLs. Loading
 * sets the CB_isSound and CB_isTips boxes from the file. Ckb_Ok writes them back and updates the
 * static AppInfo.PlaySound and AppInfo.PlayHint, while Ckb_Cancel closes without writing. The file
 * persists between tests, so every test deletes or overwrites it first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using IntelligentPlanning;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The path is built with a backslash, so it assumes Windows separators.
        /// </summary>
        static readonly string SettingsFile = CommFunc.getDllPath() + "\\参数设置.XML";

        static bool[] Boxes(Form form)
        {
            return new[] { Dialogs.Control<CheckBox>(form, "CB_isSound").Checked, Dialogs.Control<CheckBox>(form, "CB_isTips").Checked };
        }

        static bool[] Loaded()
        {
            // A fresh dialog shows what it loaded from the file, and it is disposed before the
            // file changes again.
            using (var settings = new FrmSystem())
            {
                settings.Show();
                return Boxes(settings);
            }
        }

        [Fact]
        public void SettingsDialogSavesOnOkAndCancelChangesNothing()
        {
            // With no file, both boxes start unchecked.
            File.Delete(SettingsFile);
            AppInfo.Current = new ConfigurationStatus("CQSSC");
            using (var app = Program.MainApp = new MainApp())
            {
                app.Show();
                ToolStripItem menu = app.MainMenuStrip.Items.Cast<ToolStripItem>().Single(item => item.Text == "系统设置");
                bool[] shown = null;
                var opened = Dialogs.CloseWhatOpens(() => menu.PerformClick(), settings =>
                {
                    shown = Boxes(settings);
                    Dialogs.Control<CheckBox>(settings, "CB_isSound").Checked = true;
                    Dialogs.Control<CheckBox>(settings, "CB_isTips").Checked = true;
                    Dialogs.Control<Button>(settings, "Ckb_Ok").PerformClick();
                });
                Assert.IsType<FrmSystem>(Assert.Single(opened));
                Assert.Equal(new[] { false, false }, shown);
                // OK both saves the values to the file and updates the static flags.
                Assert.True(AppInfo.PlaySound && AppInfo.PlayHint);
                string saved = File.ReadAllText(SettingsFile);
                Assert.Contains("<播放声音>True</播放声音>", saved);
                Assert.Contains("<操作提示>True</操作提示>", saved);

                bool closed = false;
                Dialogs.CloseWhatOpens(() => menu.PerformClick(), settings =>
                {
                    shown = Boxes(settings);
                    settings.FormClosing += (sender, e) => closed = true;
                    Dialogs.Control<CheckBox>(settings, "CB_isSound").Checked = false;
                    Dialogs.Control<Button>(settings, "Ckb_Cancel").PerformClick();
                    Assert.True(closed);
                });
                Assert.Equal(new[] { true, true }, shown);
                // Cancel leaves the file byte for byte as it was and keeps AppInfo.PlaySound true,
                // even though its box was unchecked.
                Assert.Equal(saved, File.ReadAllText(SettingsFile));
                Assert.True(AppInfo.PlaySound);
                app.Close();
            }
        }

        [Fact]
        public void SettingsKeepOtherContentAndSurviveABadFile()
        {
            // The extra 其他 element checks that saving edits only the elements it owns.
            File.WriteAllText(SettingsFile, "<系统参数><播放声音>False</播放声音><操作提示>True</操作提示><其他>x</其他></系统参数>");
            Assert.Equal(new[] { false, true }, Loaded());
            using (var settings = new FrmSystem())
            {
                settings.Show();
                Dialogs.Control<CheckBox>(settings, "CB_isSound").Checked = true;
                Dialogs.Control<Button>(settings, "Ckb_Ok").PerformClick();
            }
            var doc = new XmlDocument();
            doc.Load(SettingsFile);
            Assert.Equal("True", doc.SelectSingleNode("系统参数/播放声音").InnerText);
            Assert.Equal("x", doc.SelectSingleNode("系统参数/其他").InnerText);

            // A truncated document and then a missing file both load as unchecked boxes without
            // throwing.
            File.WriteAllText(SettingsFile, "<系统参数><播放声音>True");
            Assert.Equal(new[] { false, false }, Loaded());
            File.Delete(SettingsFile);
            Assert.Equal(new[] { false, false }, Loaded());
        }
    }
}

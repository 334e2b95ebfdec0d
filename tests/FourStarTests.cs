/*
 * Drives the FourStar window the way a user would. The grid of digit buttons named
 * cell{row}_{digit} toggles the private cellStates flags. The filter button turns those picks and
 * the amount box into the code list in resultBox and a total in summaryLabel, and the text boxes
 * react to clicks and Ctrl keys. Forms are shown first because PerformClick raises Click only on a
 * control that can be selected, which needs it to be visible. Private state and protected events
 * are reached through reflection.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 四星缩水;
using 四星缩水.utils;

namespace Tests
{
    public class FourStarTests
    {
        /// <summary>
        /// Reads the private cellStates field, which maps row 1 to 4, then digit, to a picked flag.
        /// If the field is renamed, GetField returns null and the call throws.
        /// </summary>
        static Dictionary<int, Dictionary<int, bool>> CellStates(FourStar form)
        {
            return (Dictionary<int, Dictionary<int, bool>>)typeof(FourStar)
                .GetField("cellStates", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static FourStar Shown()
        {
            var form = new FourStar();
            form.Show();
            return form;
        }

        [Fact]
        public void MainOpensTheFourStarWindow()
        {
            // Runs the assembly's entry point through reflection; exactly one form must open, and
            // it must be the FourStar window.
            var opened = Dialogs.CloseWhatOpens(() => typeof(FourStar).Assembly.EntryPoint.Invoke(null, null));
            Assert.IsType<FourStar>(Assert.Single(opened));
        }

        [Fact]
        public void EachDigitCellTogglesItsOwnFlagAndColour()
        {
            using (var form = Shown())
            {
                var states = CellStates(form);
                Assert.Equal(new[] { 1, 2, 3, 4 }, states.Keys);
                // Every row starts with ten flags for digits 0 to 9, all off.
                Assert.All(states.Values, row => Assert.Equal(Enumerable.Range(0, 10).Select(d => false), row.OrderBy(c => c.Key).Select(c => c.Value)));
                for (int row = 1; row <= 4; row++)
                {
                    for (int digit = 0; digit <= 9; digit++)
                    {
                        var cell = Dialogs.Control<Button>(form, "cell" + row + "_" + digit);
                        Color off = cell.BackColor;
                        cell.PerformClick();
                        Assert.True(states[row][digit]);
                        // Exactly one of the 40 flags is on, so a click touches only its own cell.
                        // The second click turns it off again, so each pass starts from an empty
                        // grid.
                        Assert.Equal(1, states.Values.Sum(r => r.Values.Count(on => on)));
                        Assert.NotEqual(off, cell.BackColor);
                        cell.PerformClick();
                        Assert.False(states[row][digit]);
                        Assert.Equal(off, cell.BackColor);
                    }
                }
            }
        }

        [Fact]
        public void AClickClearsOnlyTheAmountPlaceholder()
        {
            using (var form = Shown())
            {
                var inputBox = Dialogs.Control<TextBox>(form, "inputBox");
                Assert.Equal("单注金额", inputBox.Text);
                // A click clears the placeholder text, while a real amount such as 5 stays.
                Click(inputBox);
                Assert.Equal("", inputBox.Text);
                inputBox.Text = "5";
                Click(inputBox);
                Assert.Equal("5", inputBox.Text);
            }
        }

        static void Click(Control control)
        {
            // Control.OnClick is protected, so it is invoked through reflection to raise Click on
            // a TextBox.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { System.EventArgs.Empty });
        }

        [Fact]
        public void CtrlKeysNeedLoginInBothTextBoxes()
        {
            // fourCommon.isLogin is static, so this relies on no earlier test having logged in.
            Assert.False(fourCommon.isLogin);
            using (var form = Shown())
            {
                foreach (string name in new[] { "inputBox", "resultBox" })
                {
                    var box = Dialogs.Control<TextBox>(form, name);
                    bool handled = false;
                    // Ctrl+V is swallowed with one message that contains 登录, while a plain V
                    // passes through with no message.
                    var messages = Dialogs.Messages(() => handled = Dialogs.KeyDown(box, Keys.Control | Keys.V));
                    Assert.True(handled);
                    Assert.Contains("登录", Assert.Single(messages));
                    messages = Dialogs.Messages(() => handled = Dialogs.KeyDown(box, Keys.V));
                    Assert.False(handled);
                    Assert.Empty(messages);
                }
            }
        }

        [Fact]
        public void FilterKeepsThePickedPositionsAndShowsTheTotal()
        {
            using (var form = Shown())
            {
                Dialogs.Control<Button>(form, "cell1_1").PerformClick();
                Dialogs.Control<Button>(form, "cell2_2").PerformClick();
                Dialogs.Control<TextBox>(form, "inputBox").Text = "2";
                Dialogs.Control<Button>(form, "filterButton").PerformClick();
                var resultBox = Dialogs.Control<TextBox>(form, "resultBox");
                // The codes are separated by spaces in the read-only multiline box.
                string[] codes = resultBox.Text.Split(' ');
                Assert.True(resultBox.ReadOnly && resultBox.Multiline);
                // Row 1 picks 1 and row 2 picks 2, leaving the last two places free. That gives 10
                // × 10 = 100 codes and 55 distinct groups (two digits taken from ten with repeats,
                // 11 × 10 / 2). The amount is 100 × 2 = 200.
                Assert.Equal(100, codes.Length);
                Assert.All(codes, code => Assert.StartsWith("12", code));
                Assert.Equal("共100注，组选55注，金额200", Dialogs.Control<Label>(form, "summaryLabel").Text);

                // Restoring the placeholder and clicking both cells again unpicks them, so no
                // position is restricted.
                Dialogs.Control<TextBox>(form, "inputBox").Text = "单注金额";
                Dialogs.Control<Button>(form, "cell1_1").PerformClick();
                Dialogs.Control<Button>(form, "cell2_2").PerformClick();
                Dialogs.Control<Button>(form, "filterButton").PerformClick();
                // With nothing picked, all 10000 codes remain and there are 715 groups, the number
                // of four-digit multisets over ten digits. With no amount, the total leaves the
                // amount out.
                Assert.Equal(10000, resultBox.Text.Split(' ').Length);
                Assert.Equal("共10000注，组选715注", Dialogs.Control<Label>(form, "summaryLabel").Text);
            }
        }
    }
}

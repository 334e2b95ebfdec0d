/*
 * A Windows Forms screen for picking digits in four positions and filtering four-digit codes by
 * them. Each of the forty cell buttons calls ToggleCell, which flips one flag in the shared
 * cellStates grid and recolours that button. The filter button copies the picked digits of each
 * row into a bean.条件 condition, passes it to LotteryFilter.NumberFilter.FilterPlayCodes and shows
 * the kept codes with their counts. cellStates must be filled before any click reaches ToggleCell,
 * which the constructor does. A key handler stops Ctrl-key combinations, with a prompt, while
 * fourCommon.isLogin is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using 四星缩水.utils;
using System.Net.Sockets;

namespace 四星缩水
{
    public partial class FourStar : Form
    {
        /// <summary>
        /// Background of a digit button that is not picked; ToggleCell sets it when a flag turns
        /// false.
        /// </summary>
        private readonly Color offColor = SystemColors.Control;
        /// <summary>
        /// Background of a picked digit button, so the grid's colours always mirror the stored
        /// flags.
        /// </summary>
        private readonly Color onColor = Color.Orange;
        /// <summary>
        /// Prompt text shown by BlockCtrlKeyWhenNotLoggedIn, meaning "Please log in before using
        /// this feature".
        /// </summary>
        private readonly string messageText = "请先登录后再使用此功能。";
        /// <summary>
        /// Caption of that prompt, meaning "Notice".
        /// </summary>
        private readonly string messageCaption = "提示";
        // Rows 1-4 are 千位, 百位, 十位 and 个位, each holding the digits 0-9, all off at start.
        private readonly Dictionary<int, Dictionary<int, bool>> cellStates = new Dictionary<int, Dictionary<int, bool>>();

        /// <summary>
        /// Fills all 4 × 10 flags before the form's controls exist, so every row and digit key a
        /// click handler passes to ToggleCell is already present.
        /// </summary>
        public FourStar()
        {
            for (int row = 1; row <= 4; row++)
            {
                // Each row gets its own inner dictionary, so toggling a digit in one position
                // never affects the others.
                cellStates[row] = new Dictionary<int, bool>();
                for (int digit = 0; digit <= 9; digit++) cellStates[row][digit] = false;
            }
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the codes whose digits are picked in every row that has a pick, and shows them
        /// with their count, the group count and, when an amount is given, the total amount.
        /// </summary>
        private void OnFilterClick(object sender, EventArgs e)
        {
            // A fresh condition on each click, so picks from an earlier filter run are never
            // carried over.
            bean.条件 condition = new bean.条件();
            // The array holds the condition's own lists, so adding to positions[row - 1] fills the
            // condition directly; row 1 maps to index 0 (千位) and row 4 to index 3 (个位).
            List<int>[] positions = { condition.Num千位, condition.Num百位, condition.Num十位, condition.Num个位 };
            // Counts the positions that have at least one picked digit, from 0 to 4.
            int picked = 0;
            for (int row = 1; row <= 4; row++)
            {
                foreach (KeyValuePair<int, bool> cell in cellStates[row])
                    if (cell.Value) positions[row - 1].Add(cell.Key);
                if (positions[row - 1].Count > 0) picked++;
            }
            // Both entries get the same count. For example, picking digits only in 千位 and 个位 gives
            // picked = 2 and Num定位容错 = {2, 2}; with no picks at all it is {0, 0}.
            condition.Num定位容错 = new int[] { picked, picked };
            // The kept codes come back as strings and are used in the order returned.
            List<string> kept = LotteryFilter.NumberFilter.FilterPlayCodes(condition);
            // Codes are joined with single spaces; an empty result leaves the box empty.
            resultBox.Text = string.Join(" ", kept);
            // The group count is read from Utils.四星组选 after the filter call, not worked out from
            // kept.
            string summary = string.Format("共{0}注，组选{1}注", kept.Count, Utils.四星组选.Count);
            decimal amount;
            // Text that does not parse as a decimal, such as an empty box or the placeholder,
            // leaves out the amount instead of failing. For example, 12 codes at an amount of 2
            // add "，金额24".
            if (decimal.TryParse(inputBox.Text, out amount))
                summary += string.Format("，金额{0}", kept.Count * amount);
            summaryLabel.Text = summary;
        }

        /// <summary>
        /// The handlers for row 4, digits 7 to 9, sit apart from the rest of row 4 but follow the
        /// same pattern. The clicked button arrives as sender, so the colour change lands on the
        /// control that was pressed.
        /// </summary>
        private void OnCell4_7Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 4, 7);
        }
        private void OnCell4_8Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 4, 8);
        }
        private void OnCell4_9Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 4, 9);
        }

        /// <summary>
        /// Flips one digit's selected flag in cellStates[row] and recolours its button so the
        /// colour always matches the stored flag. Both row and digit must already be keys, or the
        /// dictionary indexer throws KeyNotFoundException.
        /// </summary>
        private void ToggleCell(Button view, int row, int digit)
        {
            Dictionary<int, bool> selectDict = cellStates[row];
            // The stored flag, not the button colour, decides the new state, so a colour changed
            // elsewhere cannot make the flag and the grid disagree.
            if (selectDict[digit])
            {
                selectDict[digit] = false;
                view.BackColor = offColor;
            }
            else
            {
                selectDict[digit] = true;
                view.BackColor = onColor;
            }
        }

        /// <summary>
        /// Row 1 (千位) handlers, one per digit 0 to 9, each passing its fixed row and digit to
        /// ToggleCell.
        /// </summary>
        private void OnCell1_0Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 1, 0);
        }
        private void OnCell1_1Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 1, 1);
        }
        private void OnCell1_2Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 1, 2);
        }
        private void OnCell1_3Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 1, 3);
        }
        private void OnCell1_4Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 1, 4);
        }
        private void OnCell1_5Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 1, 5);
        }
        private void OnCell1_6Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 1, 6);
        }
        private void OnCell1_7Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 1, 7);
        }
        private void OnCell1_8Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 1, 8);
        }
        private void OnCell1_9Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 1, 9);
        }


        /// <summary>
        /// Row 2 (百位) handlers, digits 0 to 9, in the same pattern.
        /// </summary>
        private void OnCell2_0Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 2, 0);
        }

        private void OnCell2_1Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 2, 1);
        }

        private void OnCell2_2Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 2, 2);
        }

        private void OnCell2_3Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 2, 3);
        }

        private void OnCell2_4Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 2, 4);
        }

        private void OnCell2_5Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 2, 5);
        }

        private void OnCell2_6Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 2, 6);
        }

        private void OnCell2_7Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 2, 7);
        }

        private void OnCell2_8Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 2, 8);
        }

        private void OnCell2_9Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 2, 9);
        }

        /// <summary>
        /// Row 3 (十位) handlers, digits 0 to 9, in the same pattern.
        /// </summary>
        private void OnCell3_0Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 3, 0);
        }

        private void OnCell3_1Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 3, 1);
        }

        private void OnCell3_2Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 3, 2);
        }

        private void OnCell3_3Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 3, 3);
        }

        private void OnCell3_4Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 3, 4);
        }

        private void OnCell3_5Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 3, 5);
        }

        private void OnCell3_6Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 3, 6);
        }

        private void OnCell3_7Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 3, 7);
        }

        private void OnCell3_8Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 3, 8);
        }

        private void OnCell3_9Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 3, 9);
        }

        /// <summary>
        /// Row 4 (个位) handlers for digits 0 to 6; digits 7 to 9 are handled near the top of the
        /// class.
        /// </summary>
        private void OnCell4_0Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 4, 0);
        }

        private void OnCell4_1Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 4, 1);
        }

        private void OnCell4_2Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 4, 2);
        }

        private void OnCell4_3Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 4, 3);
        }

        private void OnCell4_4Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 4, 4);
        }

        private void OnCell4_5Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 4, 5);
        }

        private void OnCell4_6Click(object sender, EventArgs e)
        {
            Button item = sender as Button;
            ToggleCell(item, 4, 6);
        }

        private void ClearPlaceholderText(object sender, EventArgs e)
        {
            // Clears the box only when it still holds the exact placeholder "单注金额", so an amount
            // the user already typed survives when focus returns.
            if (inputBox.Text == "单注金额")
            {
                inputBox.Text = "";
            }
        }



        private void BlockCtrlKeyWhenNotLoggedIn(object sender, KeyEventArgs e)
        {
            // While logged out, only key presses with Ctrl held are stopped and answered with the
            // prompt; other keys pass through unchanged.
            if (!fourCommon.isLogin)
            {
                if (e.Control)
                {
                    MessageBox.Show(messageText, messageCaption);
                    e.Handled = true;
                }
            }
            else
            {
                // Once logged in, Handled is set back to false, so Ctrl combinations reach the
                // control normally.
                e.Handled = false;
            }
        }



        #region Win Forms Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

/*
 * Opens a tool window of buttons at a screen point and feeds their clicks into one text box.
 * AddKey builds each button and wires it to Key_Click, which reads the clicked caption to decide
 * whether to close, delete the last character or append that caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning
{
    /// <summary>
    /// A soft keyboard opened at a screen point. Its keys type into the given text box until the
    /// close key is pressed.
    /// </summary>
    internal class FrmKeyboard : Form
    {
        private const string BackspaceKey = "←";
        private const string CloseKey = "关闭";
        private static readonly string[] KeyRows = { "1234567890", "qwertyuiop", "asdfghjkl", "zxcvbnm" };

        private readonly TextBox target;

        public FrmKeyboard(int x, int y, TextBox txt)
        {
            target = txt;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(x, y);
            // Ten 28 px keys, one 14 px row indent and the margins give a width of 302; four key
            // rows plus the close row give a height of 148.
            ClientSize = new Size(10 * 28 + 14 + 8, 5 * 28 + 8);
            Text = "软键盘";
            for (int row = 0; row < KeyRows.Length; row++)
            {
                for (int col = 0; col < KeyRows[row].Length; col++)
                    AddKey(KeyRows[row][col].ToString(), 4 + col * 28 + row * 14, 4 + row * 28, 26);
            }
            // Placed after 'm' in row 3 (column 7, left 242) and two keys wide.
            AddKey(BackspaceKey, 4 + 7 * 28 + 3 * 14, 4 + 3 * 28, 54);
            AddKey(CloseKey, 4, 4 + 4 * 28, 10 * 28 - 2);
        }

        private void AddKey(string key, int left, int top, int width)
        {
            Button button = new Button();
            button.Name = "Key_" + key;
            button.Text = key;
            button.Location = new Point(left, top);
            button.Size = new Size(width, 26);
            button.TabStop = false;
            button.Click += Key_Click;
            Controls.Add(button);
        }

        private void Key_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            if (key == CloseKey)
                Close();
            else if (key == BackspaceKey)
            {
                if (target.TextLength > 0) target.Text = target.Text.Substring(0, target.TextLength - 1);
            }
            else
                target.AppendText(key);
        }
    }
}

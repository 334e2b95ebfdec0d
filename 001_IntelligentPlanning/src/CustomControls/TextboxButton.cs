using System;
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// A text box with a small button at its right end. ButtonClick is raised with the button as
    /// sender, so a handler finds the text box as the button's Parent.
    /// </summary>
    public class TextboxButton : TextBox
    {
        private readonly Button button = new Button();

        public event EventHandler<EventArgs> ButtonClick;

        public TextboxButton()
        {
            button.Dock = DockStyle.Right;
            button.Width = 22;
            button.Cursor = Cursors.Default;
            button.Click += (sender, e) => ButtonClick?.Invoke(button, e);
            Controls.Add(button);
        }

        public Image ButtonImage
        {
            get { return button.Image; }
            set { button.Image = value; }
        }
    }
}

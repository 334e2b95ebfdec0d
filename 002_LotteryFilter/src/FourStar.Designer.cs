using System;
using System.Drawing;
using System.Windows.Forms;

namespace 四星缩水
{
    partial class FourStar
    {
        private System.ComponentModel.IContainer components = null;

        private TextBox inputBox;
        private Button filterButton;
        private Label summaryLabel;
        private TextBox resultBox;

        private void InitializeComponent()
        {
            EventHandler[][] cellHandlers =
            {
                new EventHandler[] { OnCell1_0Click, OnCell1_1Click, OnCell1_2Click, OnCell1_3Click, OnCell1_4Click, OnCell1_5Click, OnCell1_6Click, OnCell1_7Click, OnCell1_8Click, OnCell1_9Click },
                new EventHandler[] { OnCell2_0Click, OnCell2_1Click, OnCell2_2Click, OnCell2_3Click, OnCell2_4Click, OnCell2_5Click, OnCell2_6Click, OnCell2_7Click, OnCell2_8Click, OnCell2_9Click },
                new EventHandler[] { OnCell3_0Click, OnCell3_1Click, OnCell3_2Click, OnCell3_3Click, OnCell3_4Click, OnCell3_5Click, OnCell3_6Click, OnCell3_7Click, OnCell3_8Click, OnCell3_9Click },
                new EventHandler[] { OnCell4_0Click, OnCell4_1Click, OnCell4_2Click, OnCell4_3Click, OnCell4_4Click, OnCell4_5Click, OnCell4_6Click, OnCell4_7Click, OnCell4_8Click, OnCell4_9Click },
            };
            string[] rowNames = { "千位", "百位", "十位", "个位" };
            this.inputBox = new TextBox();
            this.filterButton = new Button();
            this.summaryLabel = new Label();
            this.resultBox = new TextBox();
            this.SuspendLayout();
            // 
            // digit cells, rows 1-4 of cellStates
            // 
            for (int row = 1; row <= 4; row++)
            {
                Label rowLabel = new Label();
                rowLabel.Location = new Point(12, 16 + (row - 1) * 34);
                rowLabel.Size = new Size(44, 20);
                rowLabel.Text = rowNames[row - 1];
                this.Controls.Add(rowLabel);
                for (int digit = 0; digit <= 9; digit++)
                {
                    Button cell = new Button();
                    cell.BackColor = offColor;
                    cell.Location = new Point(60 + digit * 38, 12 + (row - 1) * 34);
                    cell.Name = "cell" + row + "_" + digit;
                    cell.Size = new Size(34, 28);
                    cell.Text = digit.ToString();
                    cell.Click += cellHandlers[row - 1][digit];
                    this.Controls.Add(cell);
                }
            }
            // 
            // inputBox
            // 
            this.inputBox.Location = new Point(60, 154);
            this.inputBox.Name = "inputBox";
            this.inputBox.Size = new Size(120, 21);
            this.inputBox.Text = "单注金额";
            this.inputBox.Click += new EventHandler(this.ClearPlaceholderText);
            this.inputBox.KeyDown += new KeyEventHandler(this.BlockCtrlKeyWhenNotLoggedIn);
            // 
            // filterButton
            // 
            this.filterButton.Location = new Point(196, 150);
            this.filterButton.Name = "filterButton";
            this.filterButton.Size = new Size(80, 28);
            this.filterButton.Text = "缩水";
            this.filterButton.Click += new EventHandler(this.OnFilterClick);
            // 
            // summaryLabel
            // 
            this.summaryLabel.Location = new Point(12, 186);
            this.summaryLabel.Name = "summaryLabel";
            this.summaryLabel.Size = new Size(426, 20);
            // 
            // resultBox
            // 
            this.resultBox.Location = new Point(12, 210);
            this.resultBox.Multiline = true;
            this.resultBox.Name = "resultBox";
            this.resultBox.ReadOnly = true;
            this.resultBox.ScrollBars = ScrollBars.Vertical;
            this.resultBox.Size = new Size(426, 200);
            this.resultBox.KeyDown += new KeyEventHandler(this.BlockCtrlKeyWhenNotLoggedIn);
            // 
            // FourStar
            // 
            this.ClientSize = new Size(450, 422);
            this.Controls.Add(this.inputBox);
            this.Controls.Add(this.filterButton);
            this.Controls.Add(this.summaryLabel);
            this.Controls.Add(this.resultBox);
            this.Name = "FourStar";
            this.Text = "四星缩水";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace IntelligentPlanning
{
    partial class MainApp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Mnu_Main = new System.Windows.Forms.MenuStrip();
            this.Mnu_Login = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_System = new System.Windows.Forms.ToolStripMenuItem();
            this.Lbl_Lottery = new System.Windows.Forms.Label();
            this.Cbb_Lottery = new System.Windows.Forms.ComboBox();
            this.Lbl_TimeHint = new System.Windows.Forms.Label();
            this.Lbl_Time = new System.Windows.Forms.Label();
            this.Lst_Data = new System.Windows.Forms.ListBox();
            this.Tmr_Time = new System.Windows.Forms.Timer(this.components);
            this.Mnu_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Mnu_Main
            // 
            this.Mnu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Login,
            this.Mnu_Modify,
            this.Mnu_System});
            this.Mnu_Main.Location = new System.Drawing.Point(0, 0);
            this.Mnu_Main.Name = "Mnu_Main";
            this.Mnu_Main.Size = new System.Drawing.Size(360, 25);
            this.Mnu_Main.TabIndex = 0;
            // 
            // Mnu_Login
            // 
            this.Mnu_Login.Name = "Mnu_Login";
            this.Mnu_Login.Click += new System.EventHandler(this.Mnu_Login_Click);
            this.Mnu_Login.Text = "登录";
            // 
            // Mnu_Modify
            // 
            this.Mnu_Modify.Name = "Mnu_Modify";
            this.Mnu_Modify.Click += new System.EventHandler(this.Mnu_Modify_Click);
            this.Mnu_Modify.Text = "修改密码";
            // 
            // Mnu_System
            // 
            this.Mnu_System.Name = "Mnu_System";
            this.Mnu_System.Click += new System.EventHandler(this.Mnu_System_Click);
            this.Mnu_System.Text = "系统设置";
            // 
            // Lbl_Lottery
            // 
            this.Lbl_Lottery.AutoSize = true;
            this.Lbl_Lottery.Location = new System.Drawing.Point(12, 38);
            this.Lbl_Lottery.Name = "Lbl_Lottery";
            this.Lbl_Lottery.Text = "彩种：";
            // 
            // Cbb_Lottery
            // 
            this.Cbb_Lottery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbb_Lottery.Items.AddRange(new object[] {
            "CQSSC",
            "SD11X5"});
            this.Cbb_Lottery.Location = new System.Drawing.Point(62, 34);
            this.Cbb_Lottery.Name = "Cbb_Lottery";
            this.Cbb_Lottery.Size = new System.Drawing.Size(100, 25);
            this.Cbb_Lottery.TabIndex = 1;
            // 
            // Lbl_TimeHint
            // 
            this.Lbl_TimeHint.AutoSize = true;
            this.Lbl_TimeHint.Location = new System.Drawing.Point(180, 38);
            this.Lbl_TimeHint.Name = "Lbl_TimeHint";
            this.Lbl_TimeHint.Text = "距开奖：";
            // 
            // Lbl_Time
            // 
            this.Lbl_Time.AutoSize = true;
            this.Lbl_Time.Location = new System.Drawing.Point(240, 38);
            this.Lbl_Time.Name = "Lbl_Time";
            this.Lbl_Time.Text = "";
            // 
            // Lst_Data
            // 
            this.Lst_Data.Location = new System.Drawing.Point(12, 68);
            this.Lst_Data.Name = "Lst_Data";
            this.Lst_Data.Size = new System.Drawing.Size(336, 300);
            this.Lst_Data.TabIndex = 2;
            // 
            // Tmr_Time
            // 
            this.Tmr_Time.Enabled = true;
            this.Tmr_Time.Interval = 1000;
            this.Tmr_Time.Tick += new System.EventHandler(this.Tmr_Time_Tick);
            // 
            // MainApp
            // 
            this.ClientSize = new System.Drawing.Size(360, 380);
            this.Controls.Add(this.Lst_Data);
            this.Controls.Add(this.Lbl_Time);
            this.Controls.Add(this.Lbl_TimeHint);
            this.Controls.Add(this.Cbb_Lottery);
            this.Controls.Add(this.Lbl_Lottery);
            this.Controls.Add(this.Mnu_Main);
            this.MainMenuStrip = this.Mnu_Main;
            this.Name = "MainApp";
            this.Text = "智能计划";
            this.Load += new System.EventHandler(this.MainApp_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainApp_FormClosed);
            this.Mnu_Main.ResumeLayout(false);
            this.Mnu_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip Mnu_Main;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Login;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Modify;
        private System.Windows.Forms.ToolStripMenuItem Mnu_System;
        private System.Windows.Forms.Label Lbl_Lottery;
        private System.Windows.Forms.ComboBox Cbb_Lottery;
        private System.Windows.Forms.Label Lbl_TimeHint;
        private System.Windows.Forms.Label Lbl_Time;
        private System.Windows.Forms.ListBox Lst_Data;
        private System.Windows.Forms.Timer Tmr_Time;
    }
}

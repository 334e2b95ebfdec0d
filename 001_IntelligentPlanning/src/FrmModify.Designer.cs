namespace IntelligentPlanning
{
    partial class FrmModify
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModify));
            this.Ckb_Ok = new System.Windows.Forms.Button();
            this.Pnl_Main = new System.Windows.Forms.Panel();
            this.Txt_OPW = new IntelligentPlanning.CustomControls.TextboxButton();
            this.label2 = new System.Windows.Forms.Label();
            this.LB_UserName = new System.Windows.Forms.Label();
            this.Txt_PW2 = new IntelligentPlanning.CustomControls.TextboxButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Txt_PW = new IntelligentPlanning.CustomControls.TextboxButton();
            this.Lbl_PW = new System.Windows.Forms.Label();
            this.Lbl_ID = new System.Windows.Forms.Label();
            this.Ckb_Cancel = new System.Windows.Forms.Button();
            this.Pnl_Bottom = new System.Windows.Forms.Panel();
            this.Pnl_Main.SuspendLayout();
            this.Pnl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ckb_Ok
            // 
            this.Ckb_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ckb_Ok.FlatAppearance.BorderSize = 0;
            this.Ckb_Ok.Image = global::IntelligentPlanning.Properties.Resources.OkRound;
            this.Ckb_Ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_Ok.Location = new System.Drawing.Point(91, 5);
            this.Ckb_Ok.Name = "Ckb_Ok";
            this.Ckb_Ok.Size = new System.Drawing.Size(82, 25);
            this.Ckb_Ok.TabIndex = 14;
            this.Ckb_Ok.Text = "登录";
            this.Ckb_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_Ok.UseVisualStyleBackColor = true;
            this.Ckb_Ok.Click += new System.EventHandler(this.Ckb_Ok_Click);
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pnl_Main.Controls.Add(this.Txt_OPW);
            this.Pnl_Main.Controls.Add(this.label2);
            this.Pnl_Main.Controls.Add(this.LB_UserName);
            this.Pnl_Main.Controls.Add(this.Txt_PW2);
            this.Pnl_Main.Controls.Add(this.label1);
            this.Pnl_Main.Controls.Add(this.Txt_PW);
            this.Pnl_Main.Controls.Add(this.Lbl_PW);
            this.Pnl_Main.Controls.Add(this.Lbl_ID);
            this.Pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Size = new System.Drawing.Size(339, 162);
            this.Pnl_Main.TabIndex = 0;
            // 
            // Txt_OPW
            // 
            this.Txt_OPW.ButtonImage = global::IntelligentPlanning.Properties.Resources.Keyboard;
            this.Txt_OPW.Location = new System.Drawing.Point(83, 45);
            this.Txt_OPW.Name = "Txt_OPW";
            this.Txt_OPW.PasswordChar = '*';
            this.Txt_OPW.Size = new System.Drawing.Size(198, 23);
            this.Txt_OPW.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 17);
            this.label2.TabIndex = 28;
            this.label2.Text = "原密码：";
            // 
            // LB_UserName
            // 
            this.LB_UserName.AutoSize = true;
            this.LB_UserName.Location = new System.Drawing.Point(85, 15);
            this.LB_UserName.Name = "LB_UserName";
            this.LB_UserName.Size = new System.Drawing.Size(50, 17);
            this.LB_UserName.TabIndex = 27;
            this.LB_UserName.Text = "用户名";
            // 
            // Txt_PW2
            // 
            this.Txt_PW2.ButtonImage = global::IntelligentPlanning.Properties.Resources.Keyboard;
            this.Txt_PW2.Location = new System.Drawing.Point(83, 120);
            this.Txt_PW2.Name = "Txt_PW2";
            this.Txt_PW2.PasswordChar = '*';
            this.Txt_PW2.Size = new System.Drawing.Size(198, 23);
            this.Txt_PW2.TabIndex = 13;
            this.Txt_PW2.ButtonClick += new System.EventHandler<System.EventArgs>(this.Txt_ButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 23;
            this.label1.Text = "确认密码：";
            // 
            // Txt_PW
            // 
            this.Txt_PW.ButtonImage = global::IntelligentPlanning.Properties.Resources.Keyboard;
            this.Txt_PW.Location = new System.Drawing.Point(83, 83);
            this.Txt_PW.Name = "Txt_PW";
            this.Txt_PW.PasswordChar = '*';
            this.Txt_PW.Size = new System.Drawing.Size(198, 23);
            this.Txt_PW.TabIndex = 12;
            this.Txt_PW.ButtonClick += new System.EventHandler<System.EventArgs>(this.Txt_ButtonClick);
            // 
            // Lbl_PW
            // 
            this.Lbl_PW.AutoSize = true;
            this.Lbl_PW.Location = new System.Drawing.Point(22, 86);
            this.Lbl_PW.Name = "Lbl_PW";
            this.Lbl_PW.Size = new System.Drawing.Size(64, 17);
            this.Lbl_PW.TabIndex = 2;
            this.Lbl_PW.Text = "新密码：";
            // 
            // Lbl_ID
            // 
            this.Lbl_ID.AutoSize = true;
            this.Lbl_ID.Location = new System.Drawing.Point(31, 15);
            this.Lbl_ID.Name = "Lbl_ID";
            this.Lbl_ID.Size = new System.Drawing.Size(56, 17);
            this.Lbl_ID.TabIndex = 0;
            this.Lbl_ID.Text = "用户：";
            // 
            // Ckb_Cancel
            // 
            this.Ckb_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ckb_Cancel.FlatAppearance.BorderSize = 0;
            this.Ckb_Cancel.Image = global::IntelligentPlanning.Properties.Resources.CancelRound;
            this.Ckb_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_Cancel.Location = new System.Drawing.Point(191, 5);
            this.Ckb_Cancel.Name = "Ckb_Cancel";
            this.Ckb_Cancel.Size = new System.Drawing.Size(82, 25);
            this.Ckb_Cancel.TabIndex = 15;
            this.Ckb_Cancel.Text = "取消";
            this.Ckb_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_Cancel.UseVisualStyleBackColor = true;
            this.Ckb_Cancel.Click += new System.EventHandler(this.Ckb_Cancel_Click);
            // 
            // Pnl_Bottom
            // 
            this.Pnl_Bottom.Controls.Add(this.Ckb_Cancel);
            this.Pnl_Bottom.Controls.Add(this.Ckb_Ok);
            this.Pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_Bottom.Location = new System.Drawing.Point(0, 162);
            this.Pnl_Bottom.Name = "Pnl_Bottom";
            this.Pnl_Bottom.Size = new System.Drawing.Size(339, 35);
            this.Pnl_Bottom.TabIndex = 10;
            // 
            // FrmModify
            // 
            this.AcceptButton = this.Ckb_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 197);
            this.Controls.Add(this.Pnl_Main);
            this.Controls.Add(this.Pnl_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmModify";
            this.Text = "修改密码";
            this.Load += new System.EventHandler(this.FrmModify_Load);
            this.Pnl_Main.ResumeLayout(false);
            this.Pnl_Main.PerformLayout();
            this.Pnl_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Pnl_Main;
        private System.Windows.Forms.Label Lbl_PW;
        private System.Windows.Forms.Label Lbl_ID;
        private System.Windows.Forms.Button Ckb_Cancel;
        private System.Windows.Forms.Button Ckb_Ok;
        private IntelligentPlanning.CustomControls.TextboxButton Txt_PW;
        private System.Windows.Forms.Panel Pnl_Bottom;
        private System.Windows.Forms.Label label1;
        private IntelligentPlanning.CustomControls.TextboxButton Txt_PW2;
        private IntelligentPlanning.CustomControls.TextboxButton Txt_OPW;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LB_UserName;
    }
}

namespace IntelligentPlanning
{
    partial class FrmUserLogin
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
            this.Ckb_Ok = new System.Windows.Forms.Button();
            this.Pnl_Main = new System.Windows.Forms.Panel();
            this.Txt_ID = new System.Windows.Forms.TextBox();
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
            this.Pnl_Main.Controls.Add(this.Txt_ID);
            this.Pnl_Main.Controls.Add(this.Txt_PW);
            this.Pnl_Main.Controls.Add(this.Lbl_PW);
            this.Pnl_Main.Controls.Add(this.Lbl_ID);
            this.Pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Size = new System.Drawing.Size(339, 100);
            this.Pnl_Main.TabIndex = 0;
            // 
            // Txt_ID
            // 
            this.Txt_ID.Location = new System.Drawing.Point(83, 20);
            this.Txt_ID.Name = "Txt_ID";
            this.Txt_ID.Size = new System.Drawing.Size(198, 23);
            this.Txt_ID.TabIndex = 11;
            // 
            // Txt_PW
            // 
            this.Txt_PW.ButtonImage = global::IntelligentPlanning.Properties.Resources.Keyboard;
            this.Txt_PW.Location = new System.Drawing.Point(83, 58);
            this.Txt_PW.Name = "Txt_PW";
            this.Txt_PW.PasswordChar = '*';
            this.Txt_PW.Size = new System.Drawing.Size(198, 23);
            this.Txt_PW.TabIndex = 12;
            this.Txt_PW.ButtonClick += new System.EventHandler<System.EventArgs>(this.Txt_ButtonClick);
            // 
            // Lbl_PW
            // 
            this.Lbl_PW.AutoSize = true;
            this.Lbl_PW.Location = new System.Drawing.Point(31, 61);
            this.Lbl_PW.Name = "Lbl_PW";
            this.Lbl_PW.Size = new System.Drawing.Size(56, 17);
            this.Lbl_PW.TabIndex = 2;
            this.Lbl_PW.Text = "密码：";
            // 
            // Lbl_ID
            // 
            this.Lbl_ID.AutoSize = true;
            this.Lbl_ID.Location = new System.Drawing.Point(31, 23);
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
            this.Pnl_Bottom.Location = new System.Drawing.Point(0, 100);
            this.Pnl_Bottom.Name = "Pnl_Bottom";
            this.Pnl_Bottom.Size = new System.Drawing.Size(339, 35);
            this.Pnl_Bottom.TabIndex = 10;
            // 
            // FrmUserLogin
            // 
            this.AcceptButton = this.Ckb_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 135);
            this.Controls.Add(this.Pnl_Main);
            this.Controls.Add(this.Pnl_Bottom);
            this.Name = "FrmUserLogin";
            this.Text = "用户登录";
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
        private System.Windows.Forms.TextBox Txt_ID;
        private IntelligentPlanning.CustomControls.TextboxButton Txt_PW;
        private System.Windows.Forms.Panel Pnl_Bottom;
    }
}

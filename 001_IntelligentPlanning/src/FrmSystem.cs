/*
 * A settings dialog with two check boxes, one for sound warnings and one for operation tips, that
 * keeps both flags in an XML file beside the program's DLL. On load it reads the file to set the
 * boxes. On OK it copies the boxes into AppInfo and writes them back to the file, creating the
 * file if needed. WindowWrap wraps a raw handle so it can be passed where an IWin32Window is
 * expected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace IntelligentPlanning
{
    internal class FrmSystem : ExForm
    {
        private string xmlFile;
        private ConfigurationStatus.AccountData myAccout;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel Pnl_Main;
        private System.Windows.Forms.Button Ckb_Cancel;
        private System.Windows.Forms.Button Ckb_Ok;
        private System.Windows.Forms.Panel Pnl_Bottom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox CB_isSound;
        private System.Windows.Forms.CheckBox CB_isTips;
        public FrmSystem()
        {
            // The load and save handlers both use this one path, so they always read and write the
            // same file.
            xmlFile = CommFunc.getDllPath() + "\\参数设置.XML";
            myAccout = new ConfigurationStatus.AccountData();
            components = null;
            InitializeComponent();
        }

        private void Ckb_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Ckb_Ok_Click(object sender, EventArgs e)
        {


            // AppInfo is updated before any file work, so the in-memory flags change even if
            // saving later throws; the form also stays open after saving.
            AppInfo.PlaySound = CB_isSound.Checked;
            AppInfo.PlayHint = CB_isTips.Checked;
            //声音和提示同时保存
            XmlDocument doc = new XmlDocument();
            // A new file gets a root element and two children holding bool.ToString() text ("True"
            // or "False"), which is the exact form the load handler compares against.
            if (!File.Exists(xmlFile))
            {
                XmlDeclaration dec;
                XmlElement root;
                dec = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(dec);
                root = doc.CreateElement("系统参数");
                doc.AppendChild(root);
                XmlNode xml播放声音 = doc.CreateElement("播放声音");
                xml播放声音.InnerText = this.CB_isSound.Checked.ToString();
                XmlNode xml操作提示 = doc.CreateElement("操作提示");
                xml操作提示.InnerText = this.CB_isTips.Checked.ToString();
                root.AppendChild(xml播放声音);
                root.AppendChild(xml操作提示);
                doc.Save(xmlFile);
            }
            else
            {
                // Only the two nodes are rewritten and the rest of the file is kept, which
                // requires both nodes to already exist under the root.
                doc.Load(xmlFile);
                XmlNode node播放声音 = doc.SelectSingleNode("系统参数/播放声音");
                node播放声音.InnerText = CB_isSound.Checked.ToString();
                XmlNode node操作提示 = doc.SelectSingleNode("系统参数/操作提示");
                node操作提示.InnerText = CB_isTips.Checked.ToString();
                doc.Save(xmlFile);
            }
        }

        private void FrmSystem_Load(object sender, EventArgs e)
        {
            // With no file, the boxes keep their designer state, which is unchecked.
            if (!File.Exists(xmlFile))
            {
                return;
            }
            // Errors are swallowed, so values read before a failure stay applied: if the sound
            // node reads fine but the tips node is missing, only the sound box is set.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlFile);
                string 播放声音 = doc.SelectSingleNode("系统参数/播放声音").InnerText;
                // The comparison is exact and case-sensitive, so "true" or any other text leaves
                // the box unchecked.
                CB_isSound.Checked = 播放声音 == "True";
                string 操作提示 = doc.SelectSingleNode("系统参数/操作提示").InnerText;
                CB_isTips.Checked = 操作提示 == "True";
            }
            catch
            { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystem));
            this.Ckb_Ok = new System.Windows.Forms.Button();
            this.Pnl_Main = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CB_isSound = new System.Windows.Forms.CheckBox();
            this.CB_isTips = new System.Windows.Forms.CheckBox();
            this.Ckb_Cancel = new System.Windows.Forms.Button();
            this.Pnl_Bottom = new System.Windows.Forms.Panel();
            this.Pnl_Main.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.Ckb_Ok.Text = "确定";
            this.Ckb_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_Ok.UseVisualStyleBackColor = true;
            this.Ckb_Ok.Click += new System.EventHandler(this.Ckb_Ok_Click);
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pnl_Main.Controls.Add(this.groupBox1);
            this.Pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Size = new System.Drawing.Size(339, 162);
            this.Pnl_Main.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CB_isSound);
            this.groupBox1.Controls.Add(this.CB_isTips);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 133);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设置";
            // 
            // CB_isSound
            // 
            this.CB_isSound.AutoSize = true;
            this.CB_isSound.Location = new System.Drawing.Point(16, 53);
            this.CB_isSound.Name = "CB_isSound";
            this.CB_isSound.Size = new System.Drawing.Size(96, 16);
            this.CB_isSound.TabIndex = 1;
            this.CB_isSound.Text = "播放语音警告";
            this.CB_isSound.UseVisualStyleBackColor = true;
            // 
            // CB_isTips
            // 
            this.CB_isTips.AutoSize = true;
            this.CB_isTips.Location = new System.Drawing.Point(16, 23);
            this.CB_isTips.Name = "CB_isTips";
            this.CB_isTips.Size = new System.Drawing.Size(132, 16);
            this.CB_isTips.TabIndex = 0;
            this.CB_isTips.Text = "在操作时弹出信息窗口";
            this.CB_isTips.UseVisualStyleBackColor = true;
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
            // FrmSystem
            // 
            this.AcceptButton = this.Ckb_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 197);
            this.Controls.Add(this.Pnl_Main);
            this.Controls.Add(this.Pnl_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSystem";
            this.Text = "系统参数窗口";
            this.Load += new System.EventHandler(this.FrmSystem_Load);
            this.Pnl_Main.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Pnl_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }

    /// <summary>
    /// 把数值转换成IWin32Window
    /// </summary>
    public class WindowWrap : System.Windows.Forms.IWin32Window
    {
        public WindowWrap(IntPtr handle)
        {
            // The handle is stored as given, and Handle returns it unchanged.
            m_Handle = handle;
        }
        private IntPtr m_Handle;
        public IntPtr Handle
        {
            get { return m_Handle; }
        }
    }

}

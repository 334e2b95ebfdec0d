using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IntelligentPlanning.WorkThread;

namespace IntelligentPlanning
{
    /// <summary>
    /// The main window: the lottery choice, the countdown to the next draw and the list of draws.
    /// </summary>
    internal partial class MainApp : Form
    {
        /// <summary>
        /// The folder of the offline draw files, which DownData reads as its path.
        /// </summary>
        public string OpenDataPath = CommFunc.getDllPath() + "\\OpenData\\";

        private MainThread downThread;

        public MainApp()
        {
            InitializeComponent();
            Cbb_Lottery.SelectedItem = AppInfo.Current.Lottery.Name;
            Cbb_Lottery.SelectedIndexChanged += new EventHandler(this.Cbb_Lottery_SelectedIndexChanged);
            Tmr_Time_Tick(this, EventArgs.Empty);
        }

        public ConfigurationStatus.LotteryType SelectedLottery
        {
            get { return (ConfigurationStatus.LotteryType)Enum.Parse(typeof(ConfigurationStatus.LotteryType), Cbb_Lottery.Text); }
        }

        /// <summary>
        /// Shows the draws, newest first, when they belong to the chosen lottery.
        /// </summary>
        public void RefreshData(List<string> pList, ConfigurationStatus.LotteryType pType)
        {
            if (pType != SelectedLottery) return;
            Lst_Data.BeginUpdate();
            Lst_Data.Items.Clear();
            foreach (string item in pList)
            {
                string[] parts = item.Split('@');
                Lst_Data.Items.Add(parts[0] + " | " + parts[1]);
            }
            Lst_Data.EndUpdate();
        }

        private void StartDownload()
        {
            if (downThread != null) downThread.Stop();
            downThread = new MainThread(SelectedLottery);
            downThread.Start();
        }

        private void MainApp_Load(object sender, EventArgs e)
        {
            StartDownload();
        }

        private void MainApp_FormClosed(object sender, FormClosedEventArgs e)
        {
            downThread.Stop();
        }

        private void Cbb_Lottery_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppInfo.Current.LoadLotteryConfig(Cbb_Lottery.Text);
            Lst_Data.Items.Clear();
            StartDownload();
        }

        private void Mnu_Login_Click(object sender, EventArgs e)
        {
            using (FrmUserLogin frm = new FrmUserLogin())
            {
                frm.ShowDialog(this);
            }
        }

        private void Mnu_Modify_Click(object sender, EventArgs e)
        {
            // The constructor closes the dialog itself when nobody is logged in.
            FrmModify frm = new FrmModify(AppInfo.Account);
            if (!frm.IsDisposed) frm.ShowDialog(this);
            frm.Dispose();
        }

        private void Mnu_System_Click(object sender, EventArgs e)
        {
            using (FrmSystem frm = new FrmSystem())
            {
                frm.ShowDialog(this);
            }
        }

        private void Tmr_Time_Tick(object sender, EventArgs e)
        {
            Lbl_Time.Text = AppInfo.Current.CheckTimeInOpenTime();
        }
    }
}

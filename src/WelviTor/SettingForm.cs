/*
 * Edits the three kiosk settings: the constructor fills the text boxes from settings.json through
 * CommonUtil.LoadSettings, Save writes all three boxes back as a new AppSettings and closes, and
 * Close leaves the file untouched.
 */
using System;
using System.Windows.Forms;
using WinFormsApp1;

namespace WelviTor
{
    /// <summary>
    /// 설정 (지점, 카드 단말기 ID, 하위 지점 ID)
    /// </summary>
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();
            AppSettings settings = CommonUtil.LoadSettings();
            this.branchText.Text = settings.Branch;
            this.cardTidText.Text = settings.Card_tid;
            this.subBranchesIdText.Text = settings.Sub_branches_id;
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            // Every field is saved as typed, empty text included, and the whole file is rewritten.
            CommonUtil.SaveSettings(new AppSettings
            {
                Branch = this.branchText.Text,
                Card_tid = this.cardTidText.Text,
                Sub_branches_id = this.subBranchesIdText.Text
            });
            this.Close();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

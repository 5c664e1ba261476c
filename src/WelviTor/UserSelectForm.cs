/*
 * Lets the student pick one of several matching users: the constructor adds one large button per
 * user, tagged with its user_id, and a click stores that id in userNo and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace WelviTor
{
    /// <summary>
    /// 학생 선택 (같은 번호의 학생이 여럿일 때)
    /// </summary>
    public partial class UserSelectForm : Form
    {
        // 선택한 학생의 user_id (선택 없이 닫으면 null)
        public string userNo;

        public UserSelectForm(JArray users, string gubun)
        {
            InitializeComponent();
            // Only the exact value "payment" gives the payment title; any other gubun gives the
            // attendance title.
            this.titleLabel.Text = gubun == "payment" ? "결제할 학생을 선택하세요" : "출석할 학생을 선택하세요";

            // 학생마다 큰 버튼 하나
            foreach (JObject user in users)
            {
                Button userBtn = new Button();
                userBtn.Text = user["user_name"].ToString();
                userBtn.Tag = user["user_id"].ToString();
                userBtn.Font = new Font("맑은 고딕", 28, FontStyle.Bold);
                userBtn.Size = new Size(700, 150);
                userBtn.Margin = new Padding(190, 20, 3, 3);
                userBtn.Click += new EventHandler(userBtn_Click);
                this.flowLayoutPanel.Controls.Add(userBtn);
            }
            // Added after the loop so the close button sits below every student button.
            this.flowLayoutPanel.Controls.Add(this.closeBtn);
        }

        private void userBtn_Click(object sender, EventArgs e)
        {
            userNo = (string)((Button)sender).Tag;
            this.Close();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

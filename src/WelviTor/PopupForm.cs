/*
 * Shows a maximized, borderless, topmost message over a background image and closes it after two
 * seconds or at the first tap. The constructor builds the image and the label. Both the timer tick
 * and any click stop the timer before closing, so no later tick fires. FormClosed then disposes
 * the timer and the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WinFormsApp1;

namespace WelviTor
{
    /// <summary>
    /// 팝업
    /// </summary>
    public partial class PopupForm : Form
    {

        private Timer _timer;

        public PopupForm(string message)
        {
            InitializeComponent();
            this.MaximizeBox = false;
            // Any area painted in Lime is shown see-through.
            this.TransparencyKey = Color.Lime;
            this.Click += new EventHandler(pictureBox_Click);

            // 팝업 페널 
            PictureBox popuppnl = new PictureBox();
            Image img = Properties.Resources.popup_back;
            popuppnl.Image = img;
            popuppnl.SizeMode = PictureBoxSizeMode.StretchImage;
            // The image is shown at half its resource size; for example, 1000×600 becomes 500×300.
            popuppnl.Size = new Size(img.Width / 2, img.Height / 2);
            popuppnl.Location = new Point((this.ClientSize.Width - popuppnl.Width) / 2 + 150, (this.ClientSize.Height - popuppnl.Height) / 2 + 550);
            popuppnl.Click += new EventHandler(pictureBox_Click);

            Label popupMsg = new Label();
            popupMsg.Text = message;
            popupMsg.TextAlign = ContentAlignment.MiddleCenter;
            popupMsg.Font = new Font("맑은 고딕", 20, FontStyle.Bold);
            popupMsg.AutoSize = false;
            popupMsg.Size = new Size(500, 200);
            popupMsg.Location = new Point((this.ClientSize.Width - popuppnl.Width) / 2 + 200, (this.ClientSize.Height - popuppnl.Height) / 2 + 900);
            popupMsg.BackColor = ColorTranslator.FromHtml("#F5F5F5");
            popupMsg.Click += new EventHandler(pictureBox_Click);
            // The label is added before the image, which puts it in front of the image in the
            // z-order.
            this.Controls.Add(popupMsg);
            this.Controls.Add(popuppnl);


            // 타이머 생성 (2초)
            _timer = new Timer();
            // This is a Windows Forms timer, so Tick runs on the UI thread and can close the form
            // directly.
            _timer.Interval = 2000; // 2000 밀리초 = 2초
            _timer.Tick += Timer_Tick;
            _timer.Start();
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            _timer.Stop();
            this.Close();       // 창닫기
        }       

        private void pictureBox_Click(object sender, EventArgs e)
        {
            _timer.Stop();
            this.Close();       // 창닫기
        }

        private void PopupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _timer.Dispose();
            this.Dispose();
        }
    }
}

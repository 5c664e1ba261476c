/*
 * Drives the main kiosk form as a student would, checking the prompt, the camera, the keypad,
 * check-in and check-out popups, the choice among several matching students and the settings
 * dialog. Parallel runs are off because the tests share Application.OpenForms and the settings
 * file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WinFormsApp1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelviTor.Tests
{
    /// <summary>
    /// 학생이 하듯 Form1 에서: 서버 대역(stubs/setup.sh 가 띄움)의 data.json 학생들로
    /// </summary>
    public class KioskTests
    {
        [Fact]
        public void Start_ShowsPromptAndRunsCamera()
        {
            using (var kiosk = new Kiosk())
            {
                Assert.Equal("* 학번/휴대전화 뒷자리 입력", Kiosk.Field<Label>(kiosk.Form, "label1").Text);
                var camera = Kiosk.Field<CameraThread>(kiosk.Form, "cameraThread");
                string image = null;
                // The camera thread needs time for a first frame, so CaptureAsync is polled until
                // it gives text; .Result does not wait on this thread's messages, since the task
                // runs on the thread pool.
                Assert.True(Kiosk.PumpUntil(() => (image = camera.CaptureAsync().Result) != null));
                // FF D8 is the JPEG start-of-image marker.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, Convert.FromBase64String(image).Take(2)); // JPEG
                Assert.True(camera.isCameraRunning);
            }
        }

        [Fact]
        public void Keypad_EntersUpToFourDigitsDeletesAndClears()
        {
            using (var kiosk = new Kiosk())
            {
                // The fifth digit is dropped: input holds at most four digits, mirrored in the
                // label.
                kiosk.Press("btn_1", "btn_0", "btn_0", "btn_1", "btn_5");
                Assert.Equal("1001", kiosk.Input.Text);
                Assert.Equal("1001", Kiosk.Field<Label>(kiosk.Form, "label").Text);
                // pictureBox11 removes the last digit, pictureBox13 clears all.
                kiosk.Press("pictureBox11");
                Assert.Equal("100", kiosk.Input.Text);
                kiosk.Press("pictureBox13");
                Assert.Equal("", kiosk.Input.Text);
            }
        }

        [Fact]
        public void CheckIn_ShowsServerMessage()
        {
            using (var kiosk = new Kiosk())
            {
                // pictureBox14 is check-in; the input must be empty after the reply.
                kiosk.Press("btn_1", "btn_0", "btn_0", "btn_1", "pictureBox14");
                Assert.Contains("김민준 학생 입실", Kiosk.Popup());
                Assert.Equal("", kiosk.Input.Text);
            }
        }

        [Fact]
        public void CheckOut_AfterCheckIn_ShowsServerMessage()
        {
            using (var kiosk = new Kiosk())
            {
                kiosk.Press("btn_1", "btn_0", "btn_0", "btn_2", "pictureBox14");
                Assert.Contains("이서연 학생 입실", Kiosk.Popup());
                // Same number again with check-out (pictureBox15), which relies on the server
                // keeping the earlier check-in.
                kiosk.Press("btn_1", "btn_0", "btn_0", "btn_2", "pictureBox15");
                Assert.Contains("이서연 학생 퇴실", Kiosk.Popup());
            }
        }

        [Fact]
        public void Enter_ChecksInOrOut()
        {
            using (var kiosk = new Kiosk())
            {
                kiosk.Input.Text = "1005";
                // Enter sends the typed number; a second Enter for the same number checks out.
                kiosk.Key('\r');
                Assert.Contains("정도윤 학생 입실", Kiosk.Popup());
                kiosk.Input.Text = "1005";
                kiosk.Key('\r');
                Assert.Contains("정도윤 학생 퇴실", Kiosk.Popup());
            }
        }

        [Fact]
        public void CheckIn_SeveralMatches_ChecksInTheChosenStudent()
        {
            using (var kiosk = new Kiosk())
            {
                // Registered before Press because the selection dialog is modal and Press does not
                // return until it closes.
                Kiosk.WhenShown<UserSelectForm>(form => ChooseStudent(form, "최하은"));
                kiosk.Press("btn_7", "btn_7", "btn_7", "btn_7", "pictureBox14");
                Assert.Contains("최하은 학생 입실", Kiosk.Popup());
            }
        }

        [Fact]
        public void CheckIn_UnknownNumber_ShowsServerFailMessage()
        {
            using (var kiosk = new Kiosk())
            {
                kiosk.Press("btn_9", "btn_9", "btn_9", "btn_9", "pictureBox14");
                // Equal, not Contains: the server's failure text must be shown as is.
                Assert.Equal("등록된 학생이 없습니다.", Kiosk.Popup());
            }
        }

        [Fact]
        public void Settings_SavedAndUsedByCalls()
        {
            Kiosk.WithSettings(shipped =>
            {
                using (var kiosk = new Kiosk())
                {
                    Kiosk.WhenShown<SettingForm>(form =>
                    {
                        Kiosk.Field<TextBox>(form, "branchText").Text = "2";
                        Kiosk.Field<TextBox>(form, "cardTidText").Text = "TID0000002";
                        Kiosk.Field<TextBox>(form, "subBranchesIdText").Text = "21";
                        Kiosk.Field<Button>(form, "saveBtn").PerformClick();
                    });
                    kiosk.Input.Text = "1";
                    // Typing 's' opens the settings dialog; Handled true keeps the letter out of
                    // the box, and the typed digit is cleared.
                    Assert.True(kiosk.Key('s').Handled);
                    Assert.Equal("", kiosk.Input.Text);

                    AppSettings saved = CommonUtil.LoadSettings();
                    Assert.Equal(new[] { "2", "TID0000002", "21" }, new[] { saved.Branch, saved.Card_tid, saved.Sub_branches_id });
                    // Expected to succeed with the values just saved, showing that calls read
                    // them.
                    kiosk.Press("btn_2", "btn_0", "btn_0", "btn_1", "pictureBox14");
                    Assert.Contains("윤시우 학생 입실", Kiosk.Popup());
                }
            });
        }

        /// <summary>
        /// Single throws unless exactly one button has the name; PerformClick runs userBtn_Click,
        /// which stores the id and closes the form.
        /// </summary>
        internal static void ChooseStudent(UserSelectForm form, string name) =>
            form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == name).PerformClick();
    }
}

/*
 * Runs a kiosk screen where a number of up to four digits is entered through picture-box keypad
 * buttons or the keyboard, and is shown large in a label as it changes. The check, check-in and
 * check-out actions send the configured branch, the number and a camera capture to a server;
 * payment sends the branch and number without an image. Each action may open a selection dialog,
 * and the number picked there re-runs the same action. A background camera thread starts in the
 * constructor and is stopped through a flag when the form closes. A one-second timer keeps focus
 * on the input box, and at startup a version check can download a file, XOR every byte with a key,
 * write the result as an installer, start it and exit.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WelviTor;
using System.Net;
using System.Diagnostics;

namespace WinFormsApp1
{
    public partial class Form1 : Form
    {
        // ✅ 카메라 백그라운드 스레드
        Thread thread;
        /// <summary>
        /// Created in the constructor with pictureBox1 and 0. Its Run loop executes on `thread`,
        /// and each check method awaits a capture from it. FormClosing clears isCameraRunning.
        /// </summary>
        private readonly CameraThread cameraThread;
        [DllImport("user32.dll")] private static extern bool ShowCursor(bool bShow);
        /// <summary>
        /// This is a WinForms timer, so its Tick runs on the UI thread and can touch inputText
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer _timer;

        // ✅ 현재 로그인(or 결제) 유저 번호
        public string userId;
        public string gubun;
        /// <summary>
        /// The check and payment methods declare a local userList that hides this field, so they
        /// never write to it.
        /// </summary>
        public JArray userList;

        public Form1()
        {
            // Must run first because it creates pictureBox1 and inputText, which the next lines
            // use.
            InitializeComponent();
            inputText.Focus(); // ⌨️ KeyPress 이벤트용
            cameraThread = new CameraThread(pictureBox1, 0); // 0번 카메라, pictureBox1 출력
            // Initialize is called and the running flag is set before the thread starts running
            // cameraThread.Run.
            cameraThread.Initialize();
            cameraThread.isCameraRunning = true;
            thread = new Thread(cameraThread.Run);
            thread.Start();

            _timer = new System.Windows.Forms.Timer();
            // 1 * 1000 ms gives one tick per second.
            _timer.Interval = 1 * 1000;   // 1 초마다
            _timer.Tick += OnTimedEvent;

            _timer.Start();
            // CheckForUpdates is async void, so the constructor returns at its first await without
            // waiting for the update check to finish.
            CheckForUpdates();

        }
        /// <summary>
        /// Fetches a JSON version file and compares its "version" value with the assembly version.
        /// If the server version is higher and the user answers Yes, it downloads a file to the
        /// temp folder, XORs every byte with xorKey, and writes the result as Setup1.msi. It then
        /// starts that file and exits the application. Errors are reported in message boxes.
        /// </summary>
        private async void CheckForUpdates()
        {
            try
            {
                Version currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                // Sets the process-wide ServicePointManager protocol to TLS 1.2 before any request
                // is made.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // GET 요청 보내는 메서드
                using (HttpClientHandler handler = new HttpClientHandler
                {
                    AllowAutoRedirect = true,
                    AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
                })
                using (HttpClient httpClient = new HttpClient(handler))
                {
                    httpClient.DefaultRequestHeaders.Add("User-Agent", "Mozilla/5.0");

                    string versionJson = await httpClient.GetStringAsync("https://updates.example/kiosk/version.json");
                    JObject versionInfo = JObject.Parse(versionJson);

                    Version latestVersion = new Version(versionInfo["version"]?.ToString());

                    if (latestVersion > currentVersion)
                    {
                        // The download only happens after the user answers Yes.
                        if (MessageBox.Show("새로운 버전이 있습니다. 업데이트 하시겠습니까?", "업데이트", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {


                            byte xorKey = 0xA7;
                            // Both paths are in the temp folder. FileMode.Create below overwrites
                            // any earlier download at encPath.
                            string encPath = Path.Combine(Path.GetTempPath(), "pritanor_file.pritanor");
                            string decPath = Path.Combine(Path.GetTempPath(), "Setup1.msi");


                            string fileUrl = "https://updates.example/kiosk/pritanor_file.pritanor";


                            // 다운로드
                            using (var response = await httpClient.GetAsync(fileUrl))
                            {
                                // A non-success status throws HttpRequestException, which the
                                // outer catch shows as an update-check error.
                                response.EnsureSuccessStatusCode();

                                // The using block closes the stream before ReadAllBytes reopens
                                // the same file below.
                                using (var fs = new FileStream(encPath, FileMode.Create, FileAccess.Write))
                                {
                                    await response.Content.CopyToAsync(fs);
                                }
                            }

                            // 복호화
                            try
                            {
                                byte[] encData = File.ReadAllBytes(encPath);
                                // Each byte is XORed in place with the same single-byte key.
                                // Applying the same XOR again would restore the downloaded bytes.
                                for (int i = 0; i < encData.Length; i++)
                                    encData[i] ^= xorKey;

                                File.WriteAllBytes(decPath, encData);
                            }
                            catch (Exception ex)
                            {
                                // A read or write failure stops here, so nothing is started and
                                // the app keeps running.
                                MessageBox.Show("❌ 복호화 실패: " + ex.Message, "오류", MessageBoxButtons.OK);
                                return;
                            }

                            // Starts the written file and then exits the application. An exception
                            // from Start goes to the generic catch, and the app does not exit.
                            Process.Start(decPath);
                            Application.Exit();

                        }

                    }
                }
            }
            catch (HttpRequestException ex)
            {
                MessageBox.Show($"업데이트 확인 중 오류 발생: {ex.Message}", "오류", MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show($"오류 발생: {ex.Message}", "오류", MessageBoxButtons.OK);
            }
        }


        private void OnTimedEvent(Object sender, EventArgs e)
        {
            // Refocusing every second keeps keystrokes going to inputText's KeyPress handler.
            inputText.Focus();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            inputText.SelectionStart = inputText.Text.Length; // 커서를 맨 끝으로 이동
            inputText.Focus();
        }

        // ---------------- 키패드 이벤트 -----
        private void inputText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 's' or 'S' opens the settings dialog modally and clears the input when it closes.
            // Handled = true keeps the letter out of the box.
            if (e.KeyChar == 's' || e.KeyChar == 'S')
            {
                SettingForm settingForm = new SettingForm();
                settingForm.ShowDialog();
                inputText.Text = "";
                e.Handled = true;
            }
            else if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter runs the plain check action on the current text. Handled is not set here.
                btnCheck_Click(sender, e);
            }
        }
        // ---------------- 키패드 이벤트 ----------

        // ---------------- 클릭 이벤트 ------------
        private void btn_Click(object sender, EventArgs e)
        {

            // For a control named "btn_7", Substring(4) gives "7". Names without a numeric suffix
            // are rejected by TryParse below.
            string digit = ((PictureBox)sender).Name.Substring(4);

            if (!int.TryParse(digit, out _)) { return; }

            // Caps keypad input at four characters: with "1234" shown, pressing 5 is ignored. Keys
            // typed on a keyboard go straight into the TextBox and are not capped here.
            if (inputText.Text.Length >= 4) { return; }

            inputText.Text = inputText.Text + digit;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty box; otherwise "123" becomes "12".
            if (inputText.Text.Length > 0)
            {
                inputText.Text = inputText.Text.Substring(0, inputText.Text.Length - 1); // 마지막 문자 하나 삭제 
            }
        }

        private void btnAllDel_Click(object sender, EventArgs e)
        {
            // 텍스트박스 전문 클리어 메서드 호출
            inputText.Text = ""; // 전문 지우기
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            checkCall(inputText.Text);
        }
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            checkInCall(inputText.Text);
        }
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            checkOutCall(inputText.Text);
        }

        /// <summary>
        /// Loads settings, pairs the branch with userNo, and awaits a camera capture before posting
        /// to the check endpoint. Only status 200 is parsed. On a "success" result the input is
        /// cleared, and if a "users" array is returned a selection dialog opens. Otherwise the
        /// server's "msg" is shown.
        /// </summary>
        public async void checkCall(string userNo)
        {
            var settings = CommonUtil.LoadSettings(); // AppSettings 인스턴스 불러오기
            var paramData = new pair<string, string>(settings.Branch, userNo);
            string image = await this.cameraThread.CaptureAsync();
            int statusCode = 0;

            string resText = CommonUtil.GetHttpPOST(paramData, image, "https://core.kiosk.example/api/kiosk/userInOutCheck", ref statusCode);
            if (statusCode == 200)
            {
                JObject resData = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resText);
                if (resData["result"].ToString() == "success")
                {
                    inputText.Text = "";

                    // A missing "users" key yields null and leads to the message branch. A
                    // non-array value would make the cast throw.
                    JArray userList = (JArray)resData["users"];

                    if (userList != null)
                    {
                        var userSelectForm = new UserSelectForm(userList, "checkIn");
                        // Subscribed before ShowDialog so it runs when the dialog closes. A null
                        // userNo means nothing was chosen. Otherwise checkCall re-runs with the
                        // chosen number, with a fresh capture.
                        userSelectForm.FormClosed += (s, ev) =>
                        {
                            if (userSelectForm.userNo != null)
                            {

                                checkCall(userSelectForm.userNo);

                            }
                        };
                        userSelectForm.ShowDialog();

                    }
                    else
                    {
                        CommonUtil.ShowPopupMessage(resData["msg"].ToString());
                    }

                }
                else
                {
                    CommonUtil.ShowPopupMessage(resData["msg"].ToString());
                }
            }
            else
            {
                CommonUtil.ShowPopupMessage("출석 체크 실패 관리자에게 문의하세요.");
            }
        }

        /// <summary>
        /// Same flow as checkCall but posts to the check-in endpoint. A choice from the selection
        /// dialog re-runs checkInCall.
        /// </summary>
        public async void checkInCall(string userNo)
        {
            var settings = CommonUtil.LoadSettings(); // AppSettings 인스턴스 불러오기
            var paramData = new pair<string, string>(settings.Branch, userNo);
            string image = await this.cameraThread.CaptureAsync();
            int statusCode = 0;

            string resText = CommonUtil.GetHttpPOST(paramData, image, "https://core.kiosk.example/api/kiosk/userInCheckNew", ref statusCode);
            if (statusCode == 200)
            {
                JObject resData = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resText);
                if (resData["result"].ToString() == "success")
                {
                    inputText.Text = "";

                    JArray userList = (JArray)resData["users"];

                    if (userList != null)
                    {
                        var userSelectForm = new UserSelectForm(userList, "checkIn");
                        userSelectForm.FormClosed += (s, ev) =>
                        {
                            if (userSelectForm.userNo != null)
                            {

                                checkInCall(userSelectForm.userNo);

                            }
                        };
                        userSelectForm.ShowDialog();

                    }
                    else
                    {
                        CommonUtil.ShowPopupMessage(resData["msg"].ToString());
                    }

                }
                else
                {
                    CommonUtil.ShowPopupMessage(resData["msg"].ToString());
                }
            }
            else
            {
                CommonUtil.ShowPopupMessage("출석 체크 실패 관리자에게 문의하세요.");
            }
        }
        /// <summary>
        /// Same flow as checkCall but posts to the check-out endpoint. A choice from the selection
        /// dialog re-runs checkOutCall.
        /// </summary>
        public async void checkOutCall(string userNo)
        {
            var settings = CommonUtil.LoadSettings(); // AppSettings 인스턴스 불러오기
            var paramData = new pair<string, string>(settings.Branch, userNo);
            string image = await this.cameraThread.CaptureAsync();
            int statusCode = 0;

            string resText = CommonUtil.GetHttpPOST(paramData, image, "https://core.kiosk.example/api/kiosk/userOutCheckNew", ref statusCode);
            if (statusCode == 200)
            {
                JObject resData = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resText);
                if (resData["result"].ToString() == "success")
                {
                    inputText.Text = "";

                    JArray userList = (JArray)resData["users"];

                    if (userList != null)
                    {
                        var userSelectForm = new UserSelectForm(userList, "checkIn");
                        userSelectForm.FormClosed += (s, ev) =>
                        {
                            if (userSelectForm.userNo != null)
                            {

                                checkOutCall(userSelectForm.userNo);

                            }
                        };
                        userSelectForm.ShowDialog();

                    }
                    else
                    {
                        CommonUtil.ShowPopupMessage(resData["msg"].ToString());
                    }

                }
                else
                {
                    CommonUtil.ShowPopupMessage(resData["msg"].ToString());
                }
            }
            else
            {
                CommonUtil.ShowPopupMessage("출석 체크 실패 관리자에게 문의하세요.");
            }
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {

            paymentCall(inputText.Text);

        }

        /// <summary>
        /// Clears the input before the request, unlike the check methods, which clear only on
        /// success. The post carries no image. On success there are three outcomes: a "users" array
        /// opens a selection dialog that re-runs paymentCall; "paymentList" plus "user" opens the
        /// payment form; otherwise "msg" is shown.
        /// </summary>
        public void paymentCall(string userNo)
        {
            inputText.Text = "";

            var settings = CommonUtil.LoadSettings(); // AppSettings 인스턴스 불러오기
            var paramData = new pair<string, string>(settings.Branch, userNo);


            int statusCode = 0;

            string resText = CommonUtil.GetHttpPOSTnoImage(paramData, "https://core.kiosk.example/api/kiosk/selectPayment", ref statusCode);
            if (statusCode == 200)
            {
                JObject resData = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resText);
                if (resData["result"].ToString() == "success")
                {

                    JArray userList = (JArray)resData["users"];
                    JArray paymentList = (JArray)resData["paymentList"];
                    JObject user = (JObject)resData["user"];
                    if (userList != null)
                    {
                        var userSelectForm = new UserSelectForm(userList, "payment");
                        userSelectForm.FormClosed += (s, ev) =>
                        {
                            if (userSelectForm.userNo != null)
                            {
                                inputText.Text = "";
                                paymentCall(userSelectForm.userNo);

                            }
                        };
                        userSelectForm.ShowDialog();

                    }
                    else if (paymentList != null && user != null)
                    {
                        var paymentForm = new PaymentForm(paymentList, user);
                        paymentForm.ShowDialog();

                    }
                    else
                    {
                        CommonUtil.ShowPopupMessage(resData["msg"].ToString());
                    }

                }
                else
                {
                    CommonUtil.ShowPopupMessage(resData["msg"].ToString());
                }
            }
            else
            {
                CommonUtil.ShowPopupMessage("결제 에러 발생 관리자에게 문의하세요.");
            }
        }


        private void inputText_TextChanged(object sender, EventArgs e)
        {
            // Keeps the large label in step with every change, including clears and deletes.
            label.Text = inputText.Text;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only signals the camera loop to stop; the thread is not joined here.
            if (this.cameraThread != null)
                this.cameraThread.isCameraRunning = false; // 스레드 루프 종료

        }
    }
}

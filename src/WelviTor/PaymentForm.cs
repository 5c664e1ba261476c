/*
 * Shows a kiosk checkout screen for a list of orders and charges their summed price through a card
 * terminal function. It then reports the approval to a server and prints a receipt. The
 * constructor stores the orders and user and builds the summary. Tapping the pay image swaps in a
 * card image and calls Transaction, which packs a fixed-layout text request, calls INICISAuth and
 * hands the filled byte buffer to ShowResult. ShowResult reads fields at fixed byte offsets, posts
 * them, and on HTTP 200 prints through printReceipt and closes the form after one second. Every
 * failure path closes the form and shows a popup message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Drawing.Printing;
using Newtonsoft.Json;
using WinFormsApp1;
using static WinFormsApp1.CommonUtil;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace WelviTor
{
    public partial class PaymentForm : Form
    {

        /// <summary>
        /// Array of order objects; each needs "order_name" and a "payment_price" that int.Parse
        /// accepts, or building the summary throws.
        /// </summary>
        public JArray PaymentList;

        /// <summary>
        /// Must hold "user_id", which ShowResult sends along with the approval data.
        /// </summary>
        public JObject User;

        /// <summary>
        /// Sum of payment_price over PaymentList; setPaymentInfo adds it up and Transaction sends
        /// it as the charge amount.
        /// </summary>
        private int totalAmount;

        public PaymentForm(JArray paymentList, JObject user)
        {
            InitializeComponent();
            // 전체 화면 모드 설정
            this.PaymentList = paymentList;
            this.User = user;
            // PaymentList must be assigned before this call, because setPaymentInfo iterates it.
            setPaymentInfo();
            // Repeats the window settings the designer already applies: centered, borderless and
            // maximized.
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.WindowState = FormWindowState.Maximized;
        }

        private void setPaymentInfo()
        {
            // flowLayoutPanel is top-down and does not wrap, so the controls added below stack
            // vertically in the order added, each indented by its left margin.
            this.flowLayoutPanel.Controls.Clear();
            
            // 상단 이미지 컨트롤 추가
            PictureBox topImagePictureBox = new PictureBox();
            topImagePictureBox.Image = Properties.Resources.payment_top;
            topImagePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            topImagePictureBox.Size = new Size(758, 145);
            topImagePictureBox.Margin = new Padding(200, 300, 3, 3);
            flowLayoutPanel.Controls.Add(topImagePictureBox);

            // Panel 생성
            Panel pnlPaymentContainer = new Panel();
            pnlPaymentContainer.BackgroundImage = Properties.Resources.payment_box; //배경 이미지 설정
            pnlPaymentContainer.BackgroundImageLayout = ImageLayout.Stretch; //이미지 레이아웃 설정
            pnlPaymentContainer.Size = new Size(758, 300);
            pnlPaymentContainer.Margin = new Padding(200, 10, 10, 10);



            // Each order gets a label 80 pixels below the previous one inside the box panel: i = 0
            // sits at y 80, i = 1 at y 160 and i = 2 at y 240.
            for (int i = 0; i < PaymentList.Count; i++)
            {
                JObject payment = (JObject)PaymentList[i];
                Label paymentNameLabel = new Label();
                paymentNameLabel.Text = payment["order_name"].ToString();
                paymentNameLabel.Font = new Font("맑은 고딕", 20, FontStyle.Bold);
                paymentNameLabel.ForeColor = Color.Black;
                paymentNameLabel.BackColor = Color.Transparent;
                paymentNameLabel.Location = new Point(50, 80 + i * 80);
                paymentNameLabel.Size = new Size(500,80);
                pnlPaymentContainer.Controls.Add(paymentNameLabel);

                // Prices accumulate as int; for example, 30000 and 5000 give 35000, which the
                // total label shows as 35,000원 through "N0" grouping.
                totalAmount += int.Parse(payment["payment_price"].ToString());
            }

            flowLayoutPanel.Controls.Add(pnlPaymentContainer);

            Label lblTotalAmount = new Label();
            lblTotalAmount.Text = "총 결제 금액 : "+ totalAmount.ToString("N0") + "원";
            lblTotalAmount.Font = new Font("맑은 고딕", 20, FontStyle.Bold);
            lblTotalAmount.ForeColor = Color.Black;
            lblTotalAmount.Location = new Point(50, 80 + PaymentList.Count * 80);
            lblTotalAmount.Size = new Size(500, 80);
            lblTotalAmount.Margin = new Padding(200, 100, 3, 3);
            flowLayoutPanel.Controls.Add(lblTotalAmount);

            // 하단 버튼이미지 컨트롤 추가
            PictureBox paymentBtnPictureBox = new PictureBox();
            paymentBtnPictureBox.Image = Properties.Resources.payment_btn;
            paymentBtnPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            paymentBtnPictureBox.Size = new Size(350, 350);
            paymentBtnPictureBox.Margin = new Padding(400, 300, 3, 3);
            // This image is the only control that starts the payment.
            paymentBtnPictureBox.Click += new EventHandler(paymentBtn_Click);
            flowLayoutPanel.Controls.Add(paymentBtnPictureBox);
        }

        /// <summary>
        /// A trtype of true builds an "S0" request and false builds an "S1" request; the only call
        /// shown passes true.
        /// </summary>
        public void Transaction(bool trtype)
        {
            string szReq = "";
            // Response buffer that INICISAuth fills; ShowResult reads fixed offsets in it up to
            // byte 599.
            byte[] szResp = new byte[2800];

            string SzTranCode = "S0";

            //// 가. 전문구분
            if (trtype)
            {
                SzTranCode = "S0";
            }
            else
            {
                SzTranCode = "S1";
            }


            szReq = szReq + SzTranCode;

            //// 나. 서명여부
            string SzSignYn = "00";
            szReq = szReq + SzSignYn;

            //// 다. 거래금액(9N)
            string SzAmount = this.totalAmount.ToString().PadLeft(9, '0');
            // The amount is zero-padded to nine digits, so 35000 becomes "000035000"; PadLeft
            // never truncates, so a longer total would widen the field.
            szReq = szReq + SzAmount;

            /////// 라. 예비(6B)
            string SzYoobi1 = "      ";
            /////// 예비(12B)
            string SzYoobi2 = "            ";
            szReq = szReq + SzYoobi1;
            szReq = szReq + SzYoobi2;

            //////// 거래시간(12B)
            string SzTrDateTime = System.DateTime.Now.ToString("HHmmss");
            // Only the six HHmmss digits are used, padded on the left with six spaces to fill the
            // 12-byte field, for example "      143005".
            SzTrDateTime = SzTrDateTime.PadLeft(12);
            szReq = szReq + SzTrDateTime;

            //// 예비(33B)
            string SzYoobi3 = "".PadRight(33, ' ');
            szReq = szReq + SzYoobi3;

            // 서비스코드(3B)
            string CD_SERVICE_CODE = "   ";
            szReq = szReq + CD_SERVICE_CODE;

            // Three nine-digit fields of zeros follow the service code.
            szReq = szReq + "".PadRight(9, '0');

            szReq = szReq + "".PadRight(9, '0');

            szReq = szReq + "".PadRight(9, '0');

            //# 단말기 ID #
            string SzTid = CommonUtil.LoadSettings().Card_tid;
            // The terminal ID comes from saved settings and is appended as is, without padding, so
            // its length shifts the position of every later field.
            szReq = szReq + SzTid;

            //# 예비(289B) #
            string SzYoobi4 = "".PadRight(289, ' ');
            szReq = szReq + SzYoobi4;

            //# 노. 특수 결제 구분자#
            string CD_SPECIAL_PAYMENT_TYPE = "".PadLeft(8, '0');
            szReq = szReq + CD_SPECIAL_PAYMENT_TYPE;

            //# 도. 특수 결제 구분자#
            string CD_TICKET_PAYMENT_TYPE = "".PadLeft(2, '0');
            szReq = szReq + CD_TICKET_PAYMENT_TYPE;

            //# 로. Utf-8 인코딩영수증 데이터 #
            string UTF8_DATA = "0";
            szReq = szReq + UTF8_DATA;

            // Apart from the terminal ID, the fields add up to 406 characters, so Reqlen is 406
            // plus the ID's length.
            int Reqlen = szReq.Length;

            // Only a return of 0 leads on to ShowResult; any other value closes the form and shows
            // an error popup.
            int nok = INICISAuth(szReq, Reqlen, szResp, 300);
            if (nok == 0)
            {
                ///////처리된 결과값을 받아서 화면에 보여주는 함수입니다.
                ShowResult(szResp);
            }
            else
            {
                Close();
                CommonUtil.ShowPopupMessage("결제 오류가 발생하였습니다.");
                
            }
        }

        /// <summary>
        /// Bytes 3 to 6 of the response hold the result code. "0000" takes the success path; any
        /// other code is shown together with the 100-byte message at offset 198.
        /// </summary>
        public Dictionary<string, string>  ShowResult(byte[] strResult)
        {
            Dictionary<string, string> jsonResult = new Dictionary<string, string>();
            string result = "";
            if (System.Text.Encoding.Default.GetString(strResult, 3, 4).Equals("0000"))
            {
                this.flowLayoutPanel.Controls.Clear();
                         
               
                // 성공시 이미지 컨트롤 추가
                PictureBox resultImagePictureBox = new PictureBox();
                resultImagePictureBox.Image = Properties.Resources.payment_complete;
                resultImagePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                resultImagePictureBox.Size = new Size(765, 821);
                resultImagePictureBox.Margin = new Padding(200, 300, 3, 3);
                flowLayoutPanel.Controls.Add(resultImagePictureBox);

                // The approved amount is read from the nine bytes at offset 28; int.Parse throws
                // if those bytes are not digits.
                int paymentAmount = int.Parse(System.Text.Encoding.Default.GetString(strResult, 28, 9));
                int taxAmount = 0;
                // taxAmount is fixed at 0, so useAmount equals the parsed amount, for example
                // 35000 − 0 = 35000.
                int useAmount = paymentAmount-taxAmount;

                AppSettings settings = CommonUtil.LoadSettings();
                // The approval number, card code and transaction number are copied as raw
                // fixed-width slices, so any padding inside those bytes is sent as well.
                var cardSuccessData = new
                {
                    user_id = User["user_id"].ToString(),
                    approval_no = System.Text.Encoding.Default.GetString(strResult, 49, 12),
                    card_code = System.Text.Encoding.Default.GetString(strResult, 598, 2),
                    transaction_no = System.Text.Encoding.Default.GetString(strResult, 8, 18),
                    use_amount = useAmount,
                    tax_amount = taxAmount,
                    card_tid = settings.Card_tid,
                    sub_branches_id = settings.Sub_branches_id
                };
                int rtnCode = 0;
                string rtnJson = GetHttpPOSTnoImage(cardSuccessData, "https://core.example/api/kiosk/paymentSuccess", ref rtnCode);

                // The receipt and the delayed close happen only on HTTP 200; any other code closes
                // the form with an error popup.
                if (rtnCode == 200)
                {
                    printReceipt(rtnJson);
                    // The returned task is not awaited, so ShowResult returns at once and the form
                    // closes one second later while the success image stays on screen.
                    ExecuteAfterDelay();
                    return jsonResult;
                }
                Close();
                CommonUtil.ShowPopupMessage("결제 에러 발생 관리자에게 문의하세요.");

            }
            else
            {
                result += "응답코드 : " + System.Text.Encoding.Default.GetString(strResult, 3, 4) + "\r\n";
                result += "거절메시지 : " + System.Text.Encoding.Default.GetString(strResult, 198, 100) + "\r\n";
                Close();
                CommonUtil.ShowPopupMessage(result);
            }

            return jsonResult;
        }
        /// <summary>
        /// Because the await resumes on the UI thread's context, Close runs on the thread that owns
        /// the form.
        /// </summary>
        private async Task ExecuteAfterDelay()
        {
            // 1초(1000밀리초) 지연
            await Task.Delay(1000);
            // 지연 후 실행될 코드
            Close();
            
        }
        /// <summary>
        /// Print raises PrintPage before it returns, so the handler has drawn the page before the
        /// document is disposed; the printer is chosen by a fixed name.
        /// </summary>
        private static void printReceipt(string rtnJson)
        {
            // 프린터 설정
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = "A8 MiniPrinter"; // 프린터 이름 설정

            pd.PrintPage += (sender, e) => PrintPageHandler(sender, e, rtnJson);
            pd.Print();
            pd.Dispose();
        }

        /// <summary>
        /// Draws one page from top to bottom, advancing yPos after each line. The server response
        /// must contain "orderList", "payment" and "branch", and the student name is taken from
        /// branch.
        /// </summary>
        private static void PrintPageHandler(object sender, PrintPageEventArgs e, string rtnJson)
        {
            var jsonData = JsonConvert.DeserializeObject<JObject>(rtnJson);

            // JSON 데이터에서 값을 추출
            JArray items = (JArray)jsonData["orderList"];
            JObject payment = (JObject)jsonData["payment"];
            JObject branch = (JObject)jsonData["branch"];

            // 프린트 그래픽 설정
            Graphics g = e.Graphics;
            Font subHeaderFont = new Font("Malgun Gothic", 10);
            Font titleFont = new Font("Malgun Gothic", 12, FontStyle.Bold);
            Font itemFont = new Font("Malgun Gothic", 8);
            float leftMargin = 5;
            float yPos = 5;

            // Center align title
            string title = "영 수 증";
            SizeF titleSize = g.MeasureString(title, titleFont);
            // Centering subtracts the measured text width from the page width and halves the
            // result, for example (300 − 60) / 2 = 120.
            g.DrawString(title, titleFont, Brushes.Black, (e.PageBounds.Width - titleSize.Width) / 2, yPos);
            yPos += titleSize.Height + 10;

            

            g.DrawString("상호 : 샘플교육 - " + branch["branches_name"].ToString(), subHeaderFont, Brushes.Black, leftMargin, yPos);
            yPos += subHeaderFont.Height;

            g.DrawString("주소 : " + branch["branches_addr"].ToString(), subHeaderFont, Brushes.Black, leftMargin, yPos);
            yPos += subHeaderFont.Height;

            g.DrawString("전화번호 : " + branch["branches_tel"].ToString(), subHeaderFont, Brushes.Black, leftMargin, yPos);
            yPos += subHeaderFont.Height+10;
            g.DrawString("승인번호 : " + payment["payment_key"].ToString(), subHeaderFont, Brushes.Black, leftMargin, yPos);
            yPos += subHeaderFont.Height+10;

            g.DrawString("결제 학생명 : " + branch["user_name"].ToString(), subHeaderFont, Brushes.Black, leftMargin, yPos);
            yPos += subHeaderFont.Height+10;

            string dateString = payment["created_at"].ToString();
            SizeF dateStringSize = g.MeasureString(dateString, subHeaderFont);
            g.DrawString(dateString, subHeaderFont, Brushes.Black, (e.PageBounds.Width - dateStringSize.Width) / 2, yPos);
            yPos += subHeaderFont.Height+10;

            // Add left and right dotted lines
            g.DrawString(new string('-', 50), subHeaderFont, Brushes.Black, leftMargin, yPos);
            yPos += subHeaderFont.Height;

            g.DrawString(new string(' ', 20) + "상  품(금  액)", subHeaderFont, Brushes.Black, leftMargin, yPos);
            yPos += subHeaderFont.Height;

            g.DrawString(new string('-', 50), subHeaderFont, Brushes.Black, leftMargin, yPos);
            yPos += subHeaderFont.Height;

            // 상품(금액) 영역 출력
            for (int i = 0; i < items.Count; i++)
            {
                JObject item = (JObject)items[i];
                // Item rows use the smaller itemFont but advance by subHeaderFont's height, so
                // they keep the same spacing as the header rows.
                g.DrawString(item["order_name"].ToString() + " (" + FormatWithCommas(int.Parse(item["amount"].ToString())) + "원)", itemFont, Brushes.Black, leftMargin, yPos);
                yPos += subHeaderFont.Height;
            }

            // Add dotted line under the items
            g.DrawString(new string('-', 50), subHeaderFont, Brushes.Black, leftMargin, yPos);
            yPos += subHeaderFont.Height;

            // 매출합계(카드) 영역 출력
            g.DrawString("매출합계(카드)", titleFont, Brushes.Black, leftMargin, yPos);
            // The total is drawn a fixed 100 pixels from the page's right edge, on the same line
            // as its caption.
            g.DrawString(FormatWithCommas(int.Parse(payment["payment_amount"].ToString())) + "원", titleFont, Brushes.Black, e.PageBounds.Width-100, yPos);
            yPos += titleFont.Height;

            g.DrawString(new string('-', 50), subHeaderFont, Brushes.Black, leftMargin, yPos);
            yPos += subHeaderFont.Height;

            // The three fonts are created for each page and disposed here once drawing is done.
            subHeaderFont.Dispose();
            titleFont.Dispose();
            itemFont.Dispose();
        }

        /// <summary>
        /// "N0" gives no decimals and uses the current culture's group separator, so 1234567
        /// becomes 1,234,567.
        /// </summary>
        private static string FormatWithCommas(int number)
        {
            return number.ToString("N0");
        }

        private void paymentClose_Click(object sender, EventArgs e)
        {
            // 키오스크 종료
            this.Close();
        }

        /// <summary>
        /// Replaces the summary with the card image and lets it paint, then Transaction runs
        /// synchronously on the UI thread until the terminal call returns.
        /// </summary>
        private void paymentBtn_Click(object sender, EventArgs e)
        {
            this.flowLayoutPanel.Controls.Clear();

            // 상단 이미지 컨트롤 추가
            PictureBox cardImagePictureBox = new PictureBox();
            cardImagePictureBox.Image = Properties.Resources.payment_card;
            cardImagePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            cardImagePictureBox.Size = new Size(765, 821);
            cardImagePictureBox.Margin = new Padding(200, 300, 3, 3);
            flowLayoutPanel.Controls.Add(cardImagePictureBox);
            Application.DoEvents();

            Transaction(true);
                            
        }

       
        /// <summary>
        /// The terminal library is loaded from a fixed absolute path with stdcall; it writes its
        /// response into resp, which Transaction then passes to ShowResult.
        /// </summary>
        [DllImport("C:\\INICIS\\INICISPOSCL_Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int INICISAuth(string req, int reqlen, byte[] resp, int tout);
        

        /// <summary>
        /// The top-right header image closes the form without charging anything.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PaymentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing here releases the form and its controls after any of the Close calls
            // above.
            this.Dispose();
        }
    }
}

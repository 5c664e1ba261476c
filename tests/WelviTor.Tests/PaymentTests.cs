/*
 * Drives payment from the main form's pictureBox2 through PaymentForm, which is modal, so each
 * test registers a WhenShown handler before pressing. The tests check the listed item and total
 * labels, leaving without paying, an approval that prints a receipt and clears what is owed, a
 * declined card, a server that refuses the record, and a terminal error. Receipts are counted as
 * .ps files in ReceiptDir.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinFormsApp1;
using Xunit;

namespace WelviTor.Tests
{
    /// <summary>
    /// 결제: Form1 의 결제 버튼(pictureBox2)에서 PaymentForm, 카드 단말기 대역, 영수증 프린터 대역까지
    /// </summary>
    public class PaymentTests
    {
        private const string ReceiptDir = "/var/spool/welvitor-receipts";

        /// <summary>
        /// Takes the panel's children plus their own children, one level deep, and keeps Label
        /// texts in order, e.g. the item names then the total line.
        /// </summary>
        private static string[] Texts(PaymentForm form) =>
            Kiosk.Field<FlowLayoutPanel>(form, "flowLayoutPanel").Controls.Cast<Control>()
                .SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Label>().Select(l => l.Text).ToArray();

        // 결제 버튼은 목록 아래의 마지막 그림
        private static void Pay(PaymentForm form) =>
            Kiosk.Click(Kiosk.Field<FlowLayoutPanel>(form, "flowLayoutPanel").Controls.OfType<PictureBox>().Last());

        [Fact]
        public void Lookup_ListsItemsAndTotal_AndCloseLeaves()
        {
            using (var kiosk = new Kiosk())
            {
                string[] texts = null;
                Kiosk.WhenShown<PaymentForm>(form =>
                {
                    texts = Texts(form);
                    // pictureBox3 leaves without paying.
                    Kiosk.Click(Kiosk.Field<PictureBox>(form, "pictureBox3"));
                });
                kiosk.Press("btn_1", "btn_0", "btn_0", "btn_1", "pictureBox2");
                // Press returns only after the modal form closed, so texts is already filled.
                Assert.Equal(new[] { "3월 수강료", "교재비", "총 결제 금액 : 170,000원" }, texts);
                Assert.Null(Kiosk.Open<PaymentForm>());
            }
        }

        [Fact]
        public void Lookup_SeveralMatches_ListsTheChosenStudentsItems()
        {
            using (var kiosk = new Kiosk())
            {
                string[] texts = null;
                Kiosk.WhenShown<UserSelectForm>(form =>
                {
                    // Registered inside the selection handler so it waits for the PaymentForm that
                    // follows the choice.
                    Kiosk.WhenShown<PaymentForm>(payment => { texts = Texts(payment); payment.Close(); });
                    KioskTests.ChooseStudent(form, "박지호");
                });
                kiosk.Press("btn_7", "btn_7", "btn_7", "btn_7", "pictureBox2");
                Assert.Equal(new[] { "특강비", "총 결제 금액 : 50,000원" }, texts);
            }
        }

        [Fact]
        public void Pay_Approved_RecordsPrintsReceiptAndCloses_ThenNothingIsOwed()
        {
            // Counted first so receipt files from earlier runs don't matter.
            int receipts = Directory.GetFiles(ReceiptDir, "*.ps").Length;
            using (var kiosk = new Kiosk())
            {
                // 카드 안내 그림(결제 버튼 뒤 처음 놓이는 그림)은 단말기 응답으로 치워지기 전에 그려져 있어야 함
                bool cardShown = false;
                Kiosk.WhenShown<PaymentForm>(form =>
                {
                    var panel = Kiosk.Field<FlowLayoutPanel>(form, "flowLayoutPanel");
                    Control card = null;
                    bool painted = false;
                    // The first control added after Pay is the card prompt; its Paint sets
                    // painted, and its removal copies painted to cardShown, so it counts only if
                    // drawn before being taken away.
                    panel.ControlAdded += (s, e) =>
                    {
                        if (card != null) return;
                        card = e.Control;
                        card.Paint += (s2, e2) => painted = true;
                    };
                    panel.ControlRemoved += (s, e) => { if (e.Control == card) cardShown = painted; };
                    Pay(form);
                });
                kiosk.Press("btn_1", "btn_0", "btn_0", "btn_2", "pictureBox2");
                Assert.Null(Kiosk.Open<PaymentForm>());
                Assert.True(cardShown);

                // The receipt file appears after the form closes, so messages are pumped until the
                // count grows.
                Assert.True(Kiosk.PumpUntil(() => Directory.GetFiles(ReceiptDir, "*.ps").Length > receipts));
                kiosk.Press("btn_1", "btn_0", "btn_0", "btn_2", "pictureBox2");
                // Paying again for the same student finds nothing owed.
                Assert.Equal("이서연 학생은 결제할 내역이 없습니다.", Kiosk.Popup());
            }
        }

        [Fact]
        public void Pay_Declined_ClosesAndShowsCodeAndReason()
        {
            using (var kiosk = new Kiosk())
            {
                // 0원은 단말기 대역이 거절함
                bool left = false;
                // IsDisposed right after Pay shows the decline closed the form itself; Close
                // afterwards lets Press return either way.
                Kiosk.WhenShown<PaymentForm>(form => { Pay(form); left = form.IsDisposed; form.Close(); });
                kiosk.Press("btn_1", "btn_0", "btn_0", "btn_7", "pictureBox2");
                Assert.True(left);
                // Code and reason come on separate lines joined by CRLF.
                Assert.StartsWith("응답코드 : 8001\r\n거절메시지 : 거래금액 오류", Kiosk.Popup());
            }
        }

        [Fact]
        public void Pay_ApprovedButServerRefuses_ClosesAndShowsError()
        {
            using (var kiosk = new Kiosk())
            {
                // 학생이 키오스크에 있는 사이 창구에서 먼저 결제됨: 서버가 카드 결제 기록을 거절
                bool left = false;
                Kiosk.WhenShown<PaymentForm>(form =>
                {
                    int status = 0;
                    // Records this user's 30000 payment before the card is used, so the server
                    // refuses the kiosk's own record afterwards; the status is ignored.
                    CommonUtil.GetHttpPOSTnoImage(new { user_id = "u104", use_amount = 30000 }, "https://core.example/api/kiosk/paymentSuccess", ref status);
                    Pay(form);
                    left = form.IsDisposed;
                    form.Close();
                });
                kiosk.Press("btn_1", "btn_0", "btn_0", "btn_4", "pictureBox2");
                Assert.True(left);
                Assert.Equal("결제 에러 발생 관리자에게 문의하세요.", Kiosk.Popup());
            }
        }

        [Fact]
        public void Pay_TerminalError_ClosesAndShowsError()
        {
            Kiosk.WithSettings(shipped =>
            {
                // 단말기 ID 가 없으면 단말기가 오류를 돌려줌
                CommonUtil.SaveSettings(new AppSettings { Branch = shipped.Branch, Card_tid = "", Sub_branches_id = shipped.Sub_branches_id });
                using (var kiosk = new Kiosk())
                {
                    // Pay alone is the handler, so closing the form is left to the payment code.
                    Kiosk.WhenShown<PaymentForm>(Pay);
                    kiosk.Press("btn_1", "btn_0", "btn_0", "btn_6", "pictureBox2");
                    Assert.Null(Kiosk.Open<PaymentForm>());
                    Assert.Equal("결제 오류가 발생하였습니다.", Kiosk.Popup());
                }
            });
        }
    }
}

/*
 * Runs the kiosk's main form on the test thread and drives it. Reflection reaches private controls
 * and the protected OnClick and OnKeyPress, so presses go through the same handlers as real input.
 * With no Application.Run loop, PumpUntil spins Application.DoEvents, and modal windows are
 * handled by a timer that ticks inside their own loop. Dispose closes every open form.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WinFormsApp1;

namespace WelviTor.Tests
{
    /// <summary>
    /// 키오스크를 Program 처럼 띄우고(Form1), 화면을 누르고, 메시지 루프를 돌리는 시험 도우미
    /// </summary>
    public sealed class Kiosk : IDisposable
    {
        /// <summary>
        /// NonPublic lets Field read the designer's private controls and lets Click call protected
        /// methods.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly Form1 Form;

        public Kiosk()
        {
            // async void 의 이어지는 부분이 이 스레드의 메시지 루프로 오도록
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form = new Form1();
            Form.Show();
        }

        public TextBox Input => Field<TextBox>(Form, "inputText");

        /// <summary>
        /// An unknown name makes GetField return null and the call throw.
        /// </summary>
        public static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

        // 화면 컨트롤 누르기: 디자이너가 이어 둔 Click 처리기로 감
        public static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });

        public void Press(params string[] names)
        {
            foreach (string name in names) Click(Field<Control>(Form, name));
        }

        public KeyPressEventArgs Key(char key)
        {
            var e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", Any).Invoke(Input, new object[] { e });
            return e;
        }

        // 시험이 바꾼 settings.json 을 끝나면 되돌림
        public static void WithSettings(Action<AppSettings> body)
        {
            // body gets the same object that is saved back, so changing its properties changes
            // what is restored; restoring runs even when body throws.
            AppSettings shipped = CommonUtil.LoadSettings();
            try
            {
                body(shipped);
            }
            finally
            {
                CommonUtil.SaveSettings(shipped);
            }
        }

        /// <summary>
        /// True as soon as done holds, false once timeoutMs passes; each pass pumps messages then
        /// sleeps 20 ms.
        /// </summary>
        public static bool PumpUntil(Func<bool> done, int timeoutMs = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static T Open<T>(Func<T, bool> match = null) where T : Form =>
            Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));

        // 팝업이 뜰 때까지 기다려 그 메시지를 돌려주고 닫음
        public static string Popup()
        {
            PopupForm popup = null;
            PumpUntil(() => (popup = Open<PopupForm>()) != null);
            // The first Label holds the message; text is null if no popup appeared in time.
            string text = popup?.Controls.OfType<Label>().First().Text;
            popup?.Close();
            return text;
        }

        // 모달 창(ShowDialog, MessageBox)이 뜨면 그 메시지 루프 안에서 act 실행
        public static IDisposable WhenShown<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            // A forms timer ticks on this thread, so it also fires inside a ShowDialog or
            // MessageBox loop; it stops and is disposed before act, so act runs once.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Open(match);
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
            return timer;
        }

        public void Dispose()
        {
            // Copied first because closing a form removes it from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Close();
            PumpUntil(() => Application.OpenForms.Count == 0, 5000);
        }
    }
}

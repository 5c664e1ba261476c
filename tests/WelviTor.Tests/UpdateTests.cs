/*
 * Tests the startup update check against files in a stub server folder. With the shipped
 * version.json, no dialog titled 업데이트 or 오류 should appear. After writing a newer version and
 * answering Yes, the installer left in the temp folder must match the server's Setup1.msi byte for
 * byte. Dialog handlers are registered before each Kiosk is created.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WelviTor.Tests
{
    /// <summary>
    /// 시작 때의 업데이트 확인: 서버 대역의 version.json 과 XOR 된 설치 파일
    /// </summary>
    public class UpdateTests
    {
        /// <summary>
        /// Climbs five levels from the test output folder, so it depends on the build output
        /// layout.
        /// </summary>
        private static readonly string ServerDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/server"));

        private static Func<Form, bool> Titled(string text) => f => f.Text == text;

        [Fact]
        public void ShippedVersion_AsksNothing()
        {
            bool asked = false;
            // Either title sets asked, so a false result means neither dialog appeared while
            // waiting.
            using (Kiosk.WhenShown<Form>(f => { asked = true; f.Close(); }, f => f.Text == "업데이트" || f.Text == "오류"))
            using (new Kiosk())
            {
                Kiosk.PumpUntil(() => asked, 3000);
            }
            Assert.False(asked);
        }

        [Fact]
        public void NewerVersion_Yes_LeavesDecodedInstallerInTemp()
        {
            string versionFile = Path.Combine(ServerDir, "version.json");
            string shipped = File.ReadAllText(versionFile);
            string msi = Path.Combine(Path.GetTempPath(), "Setup1.msi");
            // Removing any leftover file keeps an earlier run from satisfying the final
            // comparison.
            File.Delete(msi);
            string error = null;
            try
            {
                File.WriteAllText(versionFile, "{\"version\": \"1.0.0.1\"}");
                // 예를 누르고, 여기에 없는 Windows 설치 프로그램(msiexec)을 못 띄운 오류 창은 닫음
                using (Kiosk.WhenShown(f => f.DialogResult = DialogResult.Yes, Titled("업데이트")))
                using (Kiosk.WhenShown<Form>(f => { error = f.Text; f.Close(); }, Titled("오류")))
                using (new Kiosk())
                {
                    Assert.True(Kiosk.PumpUntil(() => error != null));
                }
            }
            finally
            {
                // Restores the shipped version even if the test fails, so other tests still see
                // it.
                File.WriteAllText(versionFile, shipped);
            }
            Assert.Equal(File.ReadAllBytes(Path.Combine(ServerDir, "Setup1.msi")), File.ReadAllBytes(msi));
        }
    }
}

/*
 * Starts the Windows Forms application with visual styles on and runs Form1 from WinFormsApp1 as
 * the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace WelviTor
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new WinFormsApp1.Form1());
        }
    }
}

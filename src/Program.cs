/*
 * Entry point: enables visual styles, makes controls draw text with GDI rather than GDI+, then
 * runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace SmartBiffRulesEditor
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}

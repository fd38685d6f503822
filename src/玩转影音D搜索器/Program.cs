/*
 * Starts the Windows Forms program on a single-threaded apartment thread, turns on visual styles,
 * then runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace 玩转影音D搜索器
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}

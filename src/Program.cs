/*
 * Turns on visual styles and GDI+ text rendering, then runs the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace AT7setup
{
    static class Program
    {
        /// <summary>
        /// 程式進入點: 開啟主視窗
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new main());
        }
    }
}

/*
 * Entry point: takes the interface language from the first command-line argument, defaulting to
 * "chinese", then runs the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace CoordinateSystemManager
{
    static class Program
    {
        /// <summary>
        /// 界面语言，由第一个命令行参数指定
        /// </summary>
        public static string Language = "chinese";

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                // The value is stored unchecked, and later arguments are ignored.
                Language = args[0];
            }
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }
    }
}

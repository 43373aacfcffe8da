/*
 * Runs the NUnit console runner on this assembly with no separate domain or thread, so the forms
 * run on this STA thread; extra arguments are passed through.
 */
using System;
using System.Reflection;

namespace CoordinateSystemManager.Tests
{
    static class Program
    {
        /// <summary>
        /// 在本程序所在目录运行全部测试，FormMain在此目录读取数据文件
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            string[] runnerArgs = { Assembly.GetExecutingAssembly().Location, "-nologo", "-domain=None", "-nothread" };
            string[] all = new string[runnerArgs.Length + args.Length];
            runnerArgs.CopyTo(all, 0);
            args.CopyTo(all, runnerArgs.Length);
            return NUnit.ConsoleRunner.Runner.Main(all);
        }
    }
}

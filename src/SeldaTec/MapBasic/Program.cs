/*
 * Starts the application with the main window bound to a configured data source.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace SeldaTec.MapBasic
{
    internal static class Program
    {
        /// <summary>
        /// 程序入口：读取配置中的数据源路径（相对于程序目录），打开主窗口。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A relative value such as data\map.udb resolves under the program folder, and an
            // absolute one is used unchanged.
            string datasourcePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DatasourcePath"]);
            Application.Run(new MainForm(datasourcePath));
        }
    }
}

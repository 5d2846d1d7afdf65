/*
 * Starts the program: it sets up Windows Forms rendering, fills PassValue from appSettings,
 * prepares the user data through DataSqlLite and then runs FrmMain, returning when that window
 * closes.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace GALDAVEL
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
            读取设置();
            DataSqlLite.准备用户数据();
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// 从 App.config 的 appSettings 读取用户名、题库和题库更新地址
        /// </summary>
        public static void 读取设置()
        {
            // AppSettings gives null for a key the config file lacks, and that null is stored in
            // PassValue as it is.
            PassValue.用户名 = ConfigurationManager.AppSettings["用户名"];
            PassValue.题库 = ConfigurationManager.AppSettings["题库"];
            PassValue.题库更新地址 = ConfigurationManager.AppSettings["题库更新地址"];
        }
    }
}

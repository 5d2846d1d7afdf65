using System;
using System.IO;
using System.Windows.Forms;

namespace GALDAVEL.Tests
{
    /// <summary>
    /// Lays out what the program finds beside its exe (tiku\ with the sample bank, a fresh
    /// user.db) in Application.StartupPath, which under the test host is the host's folder.
    /// </summary>
    public static class 测试环境
    {
        public static void 准备()
        {
            PassValue.用户名 = "tester";
            PassValue.题库 = "示例题库";
            PassValue.注册版 = "0";
            string tiku = Path.Combine(Application.StartupPath, "tiku");
            Directory.CreateDirectory(tiku);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tiku")))
            {
                File.Copy(file, Path.Combine(tiku, Path.GetFileName(file)), true);
            }
            File.Delete(DataSqlLite.数据库文件);
            DataSqlLite.准备用户数据();
        }

        public static int 行数(string sql)
        {
            return new DataSqlLite().GetDataTable(sql).Rows.Count;
        }
    }
}

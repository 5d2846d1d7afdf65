/*
 * Builds the path of the current bank file, tiku/<PassValue.题库>.db under the program directory,
 * and runs queries against it through DataSqlLite.查询.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace GALDAVEL
{
    /// <summary>
    /// 当前题库数据库（tiku 目录下以 PassValue.题库 命名的 .db 文件）
    /// </summary>
    public class DataSqlLite_tiku
    {
        public static string 数据库文件()
        {
            return Path.Combine(Path.Combine(Application.StartupPath, "tiku"), PassValue.题库 + ".db");
        }

        public DataTable GetDataTable(string sql, params object[] 参数)
        {
            return DataSqlLite.查询(数据库文件(), sql, 参数);
        }
    }
}

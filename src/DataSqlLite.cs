/*
 * Opens a SQLite connection to a given file, binds positional ? values, and either fills a
 * DataTable or runs a non-query, with each call opening and disposing its own connection. 查询 works
 * on any file path, while GetDataTable and UpdateData always use 数据库文件 next to the executable.
 * 准备用户数据 reads PassValue.用户名 and PassValue.题库 when it is called, so both must be set first. It
 * creates that user's tables and, if the current bank file exists, copies in a row for each bank
 * question the related table lacks.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace GALDAVEL
{
    /// <summary>
    /// 用户数据库（程序目录下的 user.db）
    /// </summary>
    public class DataSqlLite
    {
        /// <summary>
        /// 用户数据库文件
        /// </summary>
        public static string 数据库文件 = Path.Combine(Application.StartupPath, "user.db");

        /// <summary>
        /// 打开数据库连接
        /// </summary>
        public static SQLiteConnection 打开连接(string file)
        {
            // The caller owns the open connection that is returned and must dispose it; every
            // caller here wraps it in using.
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + file);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 把参数依次绑定到语句中的 ? 上
        /// </summary>
        private static SQLiteCommand 命令(SQLiteConnection conn, string sql, object[] 参数)
        {
            // The parameters have no names, so SQLite binds them to ? placeholders by position:
            // the first value goes to the first ?, and so on.
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            // When the caller passes no extra arguments, params supplies an empty array and no
            // parameters are added.
            foreach (object value in 参数)
            {
                cmd.Parameters.Add(new SQLiteParameter { Value = value });
            }
            return cmd;
        }

        /// <summary>
        /// 查询，结果放入 DataTable；参数依次对应语句中的 ?
        /// </summary>
        public static DataTable 查询(string file, string sql, params object[] 参数)
        {
            // Fill reads every row into the DataTable before the connection is disposed, so the
            // table stays usable after return.
            using (SQLiteConnection conn = 打开连接(file))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(命令(conn, sql, 参数)))
            {
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                return dataTable;
            }
        }

        /// <summary>
        /// This holds no instance state; it is 查询 fixed to the user database.
        /// </summary>
        public DataTable GetDataTable(string sql, params object[] 参数)
        {
            return 查询(数据库文件, sql, 参数);
        }

        /// <summary>
        /// 执行增删改语句；useTransaction 为 true 时在事务中执行；参数依次对应语句中的 ?
        /// </summary>
        public static int UpdateData(string sql, bool useTransaction, params object[] 参数)
        {
            // When useTransaction is false, trans is null; using accepts null, and the command
            // then runs without a transaction.
            using (SQLiteConnection conn = 打开连接(数据库文件))
            using (SQLiteTransaction trans = useTransaction ? conn.BeginTransaction() : null)
            using (SQLiteCommand cmd = 命令(conn, sql, 参数))
            {
                // Commit runs only after ExecuteNonQuery returns. If it throws, the uncommitted
                // transaction is disposed and rolled back.
                cmd.Transaction = trans;
                // The rows-affected count from ExecuteNonQuery is returned to the caller
                // unchanged.
                int rows = cmd.ExecuteNonQuery();
                if (trans != null)
                {
                    trans.Commit();
                }
                return rows;
            }
        }

        /// <summary>
        /// 建立当前用户的表（已有则不动），并为当前题库中还没有记录的题目添加“题目相关”行
        /// </summary>
        public static void 准备用户数据()
        {
            string u = PassValue.用户名;
            string 题型 = "";
            string 练习题型 = "";
            // For "单选" the loop appends ",单选数量 text,单选分值 text" to 题型 and ",单选数量 text" to 练习题型.
            // That gives 18 extra exam columns and 9 extra practice columns.
            foreach (string t in new string[] { "单选", "多选", "判断", "填空", "简答", "问答", "论述", "计算", "分析" })
            {
                题型 += "," + t + "数量 text," + t + "分值 text";
                练习题型 += "," + t + "数量 text";
            }
            // There is one related table per user per bank. For example, user a and bank b give
            // a_b_题目相关.
            string 相关表 = u + "_" + PassValue.题库 + "_题目相关";
            using (SQLiteConnection conn = 打开连接(数据库文件))
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                // All six statements run in one ExecuteNonQuery. "if not exists" leaves existing
                // tables and their rows untouched, and the brackets quote names built from user
                // input.
                cmd.CommandText =
                    "create table if not exists [" + u + "_考试模板] (模板名称 text,时长 text,总分 text" + 题型 + ");" +
                    "create table if not exists [" + u + "_考试信息] (考试名称 text,题库 text,考试日期 text,时长 text,总分 text" + 题型 + ");" +
                    "create table if not exists [" + u + "_考试试题] (考试名称 text,题目类型 text,题目序号 text,正确答案 text);" +
                    "create table if not exists [" + u + "_练习信息] (练习名称 text,题库 text,练习日期 text,题目数量 text" + 练习题型 + ");" +
                    "create table if not exists [" + u + "_练习习题] (练习名称 text,题目类型 text,题目序号 text,正确答案 text);" +
                    "create table if not exists [" + 相关表 + "] (题目序号 text,题目类型 text,正确答案 text,是否未做 text,是否收藏 text);";
                cmd.ExecuteNonQuery();
                string 题库文件 = DataSqlLite_tiku.数据库文件();
                // Without a bank file the tables are still created, but no related rows are added.
                if (!File.Exists(题库文件))
                {
                    return;
                }
                // The bank path is bound as a parameter. The attachment lasts only as long as this
                // connection.
                cmd.CommandText = "attach database @file as tiku";
                cmd.Parameters.AddWithValue("@file", 题库文件);
                cmd.ExecuteNonQuery();
                // 序号 is cast to text to match the text column 题目序号; for example, 5 is stored as
                // '5'. Rows already present are skipped, so a rerun adds only new questions and
                // keeps their 是否未做 and 是否收藏 values. New rows start with '1' and '0'.
                cmd.CommandText = "insert into [" + 相关表 + "] (题目序号,题目类型,正确答案,是否未做,是否收藏) " +
                    "select cast(序号 as text),类型,答案,'1','0' from tiku.题目 " +
                    "where cast(序号 as text) not in (select 题目序号 from [" + 相关表 + "])";
                cmd.ExecuteNonQuery();
            }
        }
    }
}

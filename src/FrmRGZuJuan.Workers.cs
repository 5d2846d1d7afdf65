/*
 * Saves a new exam and exports it to Word, each on a background worker so the form stays
 * responsive. backgroundWorker1 writes one info row, then one question row for each
 * comma-separated 序号 in nine text boxes, tagged with type codes '1' to '9'. It then looks up each
 * question's 答案 in the question bank and copies it into that row. The two completed handlers run
 * back on the UI thread, hide the loading panel and overlay, and report the outcome. A failed save
 * deletes every row stored under the exam name. SqlText and SqlName quote values for SQL literals
 * and identifiers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GALDAVEL
{
    public partial class FrmRGZuJuan : Form
    {
        #region 题目生成
        /// <summary>
        /// The order of steps matters: the info row first, then the question rows, then the
        /// answers. The answer step finds its rows by reading back everything stored under
        /// txt_name.Text, so it must run after all the inserts.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //生成信息表
            string newupdate = "insert into " + SqlName(PassValue.用户名 + "_考试信息") + " (考试名称,题库,考试日期,时长,总分,单选数量,单选分值,多选数量,多选分值,判断数量,判断分值,填空数量,填空分值,简答数量,简答分值,问答数量,问答分值,论述数量,论述分值,计算数量,计算分值,分析数量,分析分值)values('" + SqlText(txt_name.Text) + "','" + SqlText(PassValue.题库) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + SqlText(txt_time.Text) + "','" + SqlText(txt_zf.Text) + "','" + SqlText(SingleChoiceCount) + "','" + SqlText(txt_dx.Text) + "','" + SqlText(MultipleChoiceCount) + "','" + SqlText(txt_ddx.Text) + "','" + SqlText(TrueFalseCount) + "','" + SqlText(txt_pd.Text) + "','" + SqlText(FillBlankCount) + "','" + SqlText(txt_tk.Text) + "','" + SqlText(ShortAnswerCount) + "','" + SqlText(txt_jd.Text) + "','" + SqlText(QuestionAnswerCount) + "','" + SqlText(txt_wd.Text) + "','" + SqlText(DiscussionCount) + "','" + SqlText(txt_ls.Text) + "','" + SqlText(CalculationCount) + "','" + SqlText(txt_js.Text) + "','" + SqlText(AnalysisCount) + "','" + SqlText(txt_fx.Text) + "') ";
            // The date is today's, as yyyy-MM-dd. Each question count comes from a property and
            // each score from its text box; both go through SqlText, so they are stored as quoted
            // text.
            DataSqlLite.UpdateData(newupdate, true);

            //根据方框内数据插入数据库
            if (rtb_dx.Text!="")
            {
                // A trailing or doubled comma yields empty pieces, which are skipped. For example,
                // "3,7," splits into "3", "7" and "", and gives two rows.
                string[] sArray = rtb_dx.Text.Split(',');
                foreach (string i in sArray)
                {       if (i!="") 
                    { 
                    // This box is type '1'. The eight blocks below repeat the pattern for types
                    // '2' to '9', in box order.
                    string s = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号)values('" + SqlText(txt_name.Text) + "','1','" + SqlText(i.ToString()) + "')";
                    // Each question row is written by its own UpdateData call. If a later step
                    // throws, the rows already written stay until the completed handler deletes
                    // them.
                    DataSqlLite.UpdateData(s, true);
                    }
                }
            }
            if (rtb_ddx.Text != "")
            {
                string[] sArray = rtb_ddx.Text.Split(',');
                foreach (string i in sArray)
                {
                    if (i != "")
                    {
                        string s = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号)values('" + SqlText(txt_name.Text) + "','2','" + SqlText(i.ToString()) + "')";
                        DataSqlLite.UpdateData(s, true);
                    }
                }
            }
            if (rtb_pd.Text != "")
            {
                string[] sArray = rtb_pd.Text.Split(',');
                foreach (string i in sArray)
                {
                    if (i != "")
                    {
                        string s = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号)values('" + SqlText(txt_name.Text) + "','3','" + SqlText(i.ToString()) + "')";
                        DataSqlLite.UpdateData(s, true);
                    }
                }
            }
            if (rtb_tk.Text != "")
            {
                string[] sArray = rtb_tk.Text.Split(',');
                foreach (string i in sArray)
                {
                    if (i != "")
                    {
                        string s = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号)values('" + SqlText(txt_name.Text) + "','4','" + SqlText(i.ToString()) + "')";
                        DataSqlLite.UpdateData(s, true);
                    }
                }
            }
            if (rtb_jd.Text != "")
            {
                string[] sArray = rtb_jd.Text.Split(',');
                foreach (string i in sArray)
                {
                    if (i != "")
                    {
                        string s = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号)values('" + SqlText(txt_name.Text) + "','5','" + SqlText(i.ToString()) + "')";
                        DataSqlLite.UpdateData(s, true);
                    }
                }
            }
            if (rtb_wd.Text != "")
            {
                string[] sArray = rtb_wd.Text.Split(',');
                foreach (string i in sArray)
                {
                    if (i != "")
                    {
                        string s = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号)values('" + SqlText(txt_name.Text) + "','6','" + SqlText(i.ToString()) + "')";
                        DataSqlLite.UpdateData(s, true);
                    }
                }
            }
            if (rtb_ls.Text != "")
            {
                string[] sArray = rtb_ls.Text.Split(',');
                foreach (string i in sArray)
                {
                    if (i != "")
                    {
                        string s = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号)values('" + SqlText(txt_name.Text) + "','7','" + SqlText(i.ToString()) + "')";
                        DataSqlLite.UpdateData(s, true);
                    }
                }
            }
            if (rtb_js.Text != "")
            {
                string[] sArray = rtb_js.Text.Split(',');
                foreach (string i in sArray)
                {
                    if (i != "")
                    {
                        string s = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号)values('" + SqlText(txt_name.Text) + "','8','" + SqlText(i.ToString()) + "')";
                        DataSqlLite.UpdateData(s, true);
                    }
                }
            }
            if (rtb_fx.Text != "")
            {
                string[] sArray = rtb_fx.Text.Split(',');
                foreach (string i in sArray)
                {
                    if (i != "")
                    {
                        string s = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号)values('" + SqlText(txt_name.Text) + "','9','" + SqlText(i.ToString()) + "')";
                        DataSqlLite.UpdateData(s, true);
                    }
                }
            }
            //读取正确答案
            DataSqlLite Dt = new DataSqlLite();
            // Returns all question rows for this exam name, across all nine types.
            string DtText = "select * from " + SqlName(PassValue.用户名 + "_考试试题") + " WHERE 考试名称='" + SqlText(txt_name.Text) + "' ";
            DataTable TabDt = Dt.GetDataTable(DtText);
            // The loop counter is 1-based, so rows are read at index i - 1.
            for (int i = 1; i <= TabDt.Rows.Count; i++)
            {
                //根据题目序号判断题目库中是哪一题
                DataSqlLite_tiku D = new DataSqlLite_tiku();
                // Convert.ToInt64 throws on a 序号 that is not numeric. If the bank has no row with
                // that 序号, TabD.Rows[0] below throws. Either exception ends DoWork and arrives as
                // e.Error in the completed handler.
                DataTable TabD = D.GetDataTable("SELECT * FROM 题目 WHERE 序号=" + Convert.ToInt64(TabDt.Rows[i - 1]["题目序号"]) + " ");
                //写入正确答案
                string newupdate1 = "update " + SqlName(PassValue.用户名 + "_考试试题") + "  set 正确答案='" + SqlText(TabD.Rows[0]["答案"]) + "' where 题目序号='" + SqlText(TabDt.Rows[i - 1]["题目序号"]) + "' and 考试名称='" + SqlText(txt_name.Text) + "'";
                // The update matches on 题目序号 and 考试名称, so a 序号 entered more than once updates
                // every matching row with the same bank answer.
                DataSqlLite.UpdateData(newupdate1, true);//保存到数据库
            }
        }

        /// <summary>
        /// Runs on the UI thread when the save ends. On a failure, such as a 序号 that is not a
        /// number or not in the bank, the rows written under the name are removed (btn_bc_Click
        /// found none there before) and the error is shown.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both the loading panel and the overlay are hidden before any message box, whether
            // the save succeeded or failed.
            pl_loading.Visible = false;
            cmd.HideOpaqueLayer();
            // e.Error is set when DoWork threw. In that case the exam is partly written.
            if (e.Error != null)
            {
                // These deletes pass the exam name as a ? parameter rather than quoting it with
                // SqlText. Both tables are cleared by name, so a retry with the same name starts
                // empty.
                DataSqlLite.UpdateData("delete from " + SqlName(PassValue.用户名 + "_考试信息") + " where 考试名称=?", true, txt_name.Text);
                DataSqlLite.UpdateData("delete from " + SqlName(PassValue.用户名 + "_考试试题") + " where 考试名称=?", true, txt_name.Text);
                MessageBox.Show("试题生成失败!\n" + e.Error.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //成功
            MessageBox.Show("试题成功生成!", "恭喜", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        #endregion

        #region 导出Word
        /// <summary>
        /// PathName is read here on the worker thread, so it must hold the target path before the
        /// worker starts.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // CreateWordFile reports a failure itself and rethrows it into e.Error.
            CreateWordFile(PathName);
        }

        /// <summary>
        /// Runs on the UI thread when the export ends; success is reported only when
        /// CreateWordFile returned without throwing.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The cleanup matches backgroundWorker1_RunWorkerCompleted: panel and overlay are
            // hidden whatever the result.
            pl_loading.Visible = false;
            cmd.HideOpaqueLayer();
            // No message appears on failure, because CreateWordFile has already shown it.
            if (e.Error == null)
            {
                //成功
                MessageBox.Show("导出成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        /// <summary>
        /// Makes a value safe to place inside a single-quoted SQL literal by doubling each single
        /// quote: O'Neil becomes O''Neil. A null object converts to an empty string, and numbers
        /// convert with the current culture.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Quotes a table name as an SQL identifier. The name is wrapped in double quotes and any
        /// inner quote is doubled, so a"b becomes "a""b". This keeps user-derived table names such
        /// as 用户名_考试信息 intact in the statement.
        /// </summary>
        private static string SqlName(object value)
        {
            return "\"" + Convert.ToString(value).Replace("\"", "\"\"") + "\"";
        }
    }
}

/*
 * Builds an exam paper document from the auto-compose form on a background worker. The click
 * handler checks the name and each question type's count and score. It then rejects a name already
 * present in the current user's exam table and asks for a save path. It stores that path in
 * PathName before starting backgroundWorker2, whose DoWork reads it. The completion handler clears
 * the loading UI.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;

namespace GALDAVEL
{
    public partial class AutoComposeForm : Form
    {
        #region 自动生成试卷

        /// <summary>
        /// Validation stops at the first failing check. Score boxes reset by earlier checks stay at
        /// "0" even when a later check returns.
        /// </summary>
        private void btn_dc_Click(object sender, EventArgs e)
        {
            if (txt_name.Text == "")
            {
                MessageBox.Show("请填写试题名称!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            // Each question type follows one rule. A count of exactly "0" forces its score to "0",
            // and a nonzero count with a score of "0" blocks export. For example, count "0" with
            // score "3" becomes score "0", while count "5" with score "0" shows the message. The
            // comparisons are on raw text, so "00" or an empty box is not treated as zero.
            if (singleCountInput.Text == "0")
            {
                singleScoreInput.Text = "0";
            }
            else if (singleScoreInput.Text == "0")
            {
                MessageBox.Show("请填写单选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (multiCountInput.Text == "0")
            {
                multiScoreInput.Text = "0";
            }
            else if (multiScoreInput.Text == "0")
            {
                MessageBox.Show("请填写多选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (trueFalseCountInput.Text == "0")
            {
                trueFalseScoreInput.Text = "0";
            }
            else if (trueFalseScoreInput.Text == "0")
            {
                MessageBox.Show("请填写判断分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (fillBlankCountInput.Text == "0")
            {
                fillBlankScoreInput.Text = "0";
            }
            else if (fillBlankScoreInput.Text == "0")
            {
                MessageBox.Show("请填写填空分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (shortAnswerCountInput.Text == "0")
            {
                shortAnswerScoreInput.Text = "0";
            }
            else if (shortAnswerScoreInput.Text == "0")
            {
                MessageBox.Show("请填写简答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (questionAnswerCountInput.Text == "0")
            {
                questionAnswerScoreInput.Text = "0";
            }
            else if (questionAnswerScoreInput.Text == "0")
            {
                MessageBox.Show("请填写问答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (discussionCountInput.Text == "0")
            {
                discussionScoreInput.Text = "0";
            }
            else if (discussionScoreInput.Text == "0")
            {
                MessageBox.Show("请填写论述分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (calculationCountInput.Text == "0")
            {
                calculationScoreInput.Text = "0";
            }
            else if (calculationScoreInput.Text == "0")
            {
                MessageBox.Show("请填写计算分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (analysisCountInput.Text == "0")
            {
                analysisScoreInput.Text = "0";
            }
            else if (analysisScoreInput.Text == "0")
            {
                MessageBox.Show("请填写分析分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The table name is built from PassValue.用户名, so each user's exams live in their own
            // table.
            DataSqlLite SqlLite = new DataSqlLite();
            // Single quotes in the name are doubled so the value stays inside the SQL literal;
            // O'Neil becomes O''Neil.
            string       sqlString = "select * from " + "" + PassValue.用户名 + "_考试信息" + "  WHERE 考试名称='" +
                                     txt_name.Text.Replace("'", "''") + "' ";
            DataTable dataTable = SqlLite.GetDataTable(sqlString);
            // Any matching row, even one, means the name is taken. The user must choose another
            // name before a file dialog is shown.
            if (dataTable.Rows.Count != 0)
            {
                MessageBox.Show("名称已被使用，请重新输入!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.Title = "选择文件保存路径";
                // Cancelling the dialog leaves the form unchanged and starts nothing.
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only failures while starting the export are caught here, such as
                    // RunWorkerAsync throwing because the worker is still busy. Errors inside the
                    // work arrive later in e.Error.
                    try
                    {
                        // ".doc" is appended unless the name already ends with it, so "paper" and
                        // "paper.doc" both become "paper.doc".
                        PathName = saveDialog.FileName.EndsWith(".doc", StringComparison.OrdinalIgnoreCase) ? saveDialog.FileName : saveDialog.FileName + ".doc";
                        // The overlay on groupPanel1 and the loading panel stay up until
                        // backgroundWorker2_RunWorkerCompleted hides them.
                        cmd.ShowOpaqueLayer(groupPanel1, 125, true);
                        pl_loading.Visible = true;
                        // PathName must already be set at this point, because DoWork reads it on
                        // the worker thread.
                        backgroundWorker2.RunWorkerAsync();
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show("导出失败!\n" + exception.Message, "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // CreateWordFile reports a failure itself and rethrows it into e.Error.
            CreateWordFile(PathName);
        }

        /// <summary>
        /// Runs on the UI thread when the export ends. The loading panel and overlay are hidden
        /// either way; success is reported only when CreateWordFile returned without throwing.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pl_loading.Visible = false;
            cmd.HideOpaqueLayer();
            if (e.Error == null)
            {
                MessageBox.Show("导出成功!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        #endregion
    }
}

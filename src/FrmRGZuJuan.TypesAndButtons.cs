/*
 * Handles the question-selection and scoring controls for five question types, plus the buttons
 * that name, save and export a paper. Each type has a checkable list, a score box, a text box that
 * lists the ticked items and a summary label. Ticking a list item stores the ticked count as a
 * string field, calls 总分(), rebuilds the list text and redraws the label. Editing a score box
 * redraws the label and calls 总分(), and a key filter keeps that box to digits. Saving checks the
 * name and the count-and-score pairs for nine types, rejects a name already in the user's exam
 * table, then starts backgroundWorker1; exporting picks a file path into PathName and starts
 * backgroundWorker2.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace GALDAVEL
{
    public partial class FrmRGZuJuan : Form
    {
        /// <summary>
        /// Runs on each tick or untick. The count is kept as a string in ShortAnswerCount, which
        /// the label below and the save check in btn_bc_Click both read back.
        /// </summary>
        private void listViewEx5_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ShortAnswerCount = listViewEx5.CheckedItems.Count.ToString();
            总分();
            // The list text is cleared and rebuilt from every ticked item, so unticking drops an
            // entry. Ticking "Q1" then "Q2" gives "Q1,Q2,", trailing comma included.
            rtb_jd.Text = "";
            for (int i = 0; i < listViewEx5.CheckedItems.Count; i++)
            {
                if (listViewEx5.CheckedItems[i].Checked)
                {
                    rtb_jd.Text += listViewEx5.CheckedItems[i].Text + ",";
                }
            }
            // With the score box empty, the count, total and ticked list above are still updated;
            // only the summary line, which needs the score, waits for it.
            if (txt_jd.Text == "")
            {
                MessageBox.Show("请填写简答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The total is count times score: 3 ticked items with "5" in txt_jd show 3 题, 每题 5 分,
            // 共 15 分. Convert.ToInt32 parses both strings.
            labelItem5.Text = "简答题：  " + ShortAnswerCount + " 题，每题 " + txt_jd.Text + " 分，共 " + (Convert.ToInt32(ShortAnswerCount) * Convert.ToInt32(txt_jd.Text)) + " 分";
        }

        /// <summary>
        /// Runs on every edit of the box, including when btn_bc_Click writes "0" into it. Deleting
        /// the last digit empties the box and shows the prompt each time. Here the label is redrawn
        /// before 总分() is called, the reverse of the order in the ItemChecked handler.
        /// </summary>
        private void txt_jd_TextChanged(object sender, EventArgs e)
        {
            if (txt_jd.Text == "")
            {
                MessageBox.Show("请填写简答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            labelItem5.Text = "简答题：  " + ShortAnswerCount + " 题，每题 " + txt_jd.Text + " 分，共 " + (Convert.ToInt32(ShortAnswerCount) * Convert.ToInt32(txt_jd.Text)) + " 分";
            总分();
        }

        /// <summary>
        /// Only '0' to '9' and backspace (char 8) reach the box; any other typed character is
        /// marked Handled and is dropped before it is inserted.
        /// </summary>
        private void txt_jd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char i = e.KeyChar; //新建一个字符，被按下的按键

                if (i < '0' || i > '9') //判断按下的值是不是在输数字范围内
                {
                    if (i != 8) //判断按下的值是不是恢复键（删除）
                    {
                        e.Handled = true; //这两个相当于e.KeyChar = ""
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same steps as listViewEx5_ItemChecked, using QuestionAnswerCount, rtb_wd, txt_wd and
        /// labelItem6.
        /// </summary>
        private void listViewEx6_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            QuestionAnswerCount = listViewEx6.CheckedItems.Count.ToString();
            总分();
            rtb_wd.Text = "";
            for (int i = 0; i < listViewEx6.CheckedItems.Count; i++)
            {
                if (listViewEx6.CheckedItems[i].Checked)
                {
                    rtb_wd.Text += listViewEx6.CheckedItems[i].Text + ",";
                }
            }
            // With the score box empty, the count, total and ticked list above are still updated;
            // only the summary line, which needs the score, waits for it.
            if (txt_wd.Text == "")
            {
                MessageBox.Show("请填写问答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            labelItem6.Text = "问答题：  " + QuestionAnswerCount + " 题，每题 " + txt_wd.Text + " 分，共 " + (Convert.ToInt32(QuestionAnswerCount) * Convert.ToInt32(txt_wd.Text)) + " 分";
        }

        /// <summary>
        /// Same steps as txt_jd_TextChanged for the question-answer type; the label total is
        /// QuestionAnswerCount times txt_wd.
        /// </summary>
        private void txt_wd_TextChanged(object sender, EventArgs e)
        {
            if (txt_wd.Text == "")
            {
                MessageBox.Show("请填写问答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            labelItem6.Text = "问答题：  " + QuestionAnswerCount + " 题，每题 " + txt_wd.Text + " 分，共 " + (Convert.ToInt32(QuestionAnswerCount) * Convert.ToInt32(txt_wd.Text)) + " 分";
            总分();
        }

        /// <summary>
        /// Same digit-and-backspace filter as txt_jd_KeyPress, applied to txt_wd.
        /// </summary>
        private void txt_wd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char i = e.KeyChar; //新建一个字符，被按下的按键

                if (i < '0' || i > '9') //判断按下的值是不是在输数字范围内
                {
                    if (i != 8) //判断按下的值是不是恢复键（删除）
                    {
                        e.Handled = true; //这两个相当于e.KeyChar = ""
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same steps as listViewEx5_ItemChecked, using DiscussionCount, rtb_ls, txt_ls and
        /// labelItem7.
        /// </summary>
        private void listViewEx7_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            DiscussionCount = listViewEx7.CheckedItems.Count.ToString();
            总分();
            rtb_ls.Text = "";
            for (int i = 0; i < listViewEx7.CheckedItems.Count; i++)
            {
                if (listViewEx7.CheckedItems[i].Checked)
                {
                    rtb_ls.Text += listViewEx7.CheckedItems[i].Text + ",";
                }
            }
            // With the score box empty, the count, total and ticked list above are still updated;
            // only the summary line, which needs the score, waits for it.
            if (txt_ls.Text == "")
            {
                MessageBox.Show("请填写论述分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            labelItem7.Text = "论述题：  " + DiscussionCount + " 题，每题 " + txt_ls.Text + " 分，共 " + (Convert.ToInt32(DiscussionCount) * Convert.ToInt32(txt_ls.Text)) + " 分";
        }

        /// <summary>
        /// Same steps as txt_jd_TextChanged for the discussion type; the label total is
        /// DiscussionCount times txt_ls.
        /// </summary>
        private void txt_ls_TextChanged(object sender, EventArgs e)
        {
            if (txt_ls.Text == "")
            {
                MessageBox.Show("请填写论述分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            labelItem7.Text = "论述题：  " + DiscussionCount + " 题，每题 " + txt_ls.Text + " 分，共 " + (Convert.ToInt32(DiscussionCount) * Convert.ToInt32(txt_ls.Text)) + " 分";
            总分();
        }

        /// <summary>
        /// Same digit-and-backspace filter, applied to txt_ls.
        /// </summary>
        private void txt_ls_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char i = e.KeyChar; //新建一个字符，被按下的按键

                if (i < '0' || i > '9') //判断按下的值是不是在输数字范围内
                {
                    if (i != 8) //判断按下的值是不是恢复键（删除）
                    {
                        e.Handled = true; //这两个相当于e.KeyChar = ""
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same steps as listViewEx5_ItemChecked, using CalculationCount, rtb_js, txt_js and
        /// labelItem8.
        /// </summary>
        private void listViewEx8_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            CalculationCount = listViewEx8.CheckedItems.Count.ToString();
            总分();
            rtb_js.Text = "";
            for (int i = 0; i < listViewEx8.CheckedItems.Count; i++)
            {
                if (listViewEx8.CheckedItems[i].Checked)
                {
                    rtb_js.Text += listViewEx8.CheckedItems[i].Text + ",";
                }
            }
            // With the score box empty, the count, total and ticked list above are still updated;
            // only the summary line, which needs the score, waits for it.
            if (txt_js.Text == "")
            {
                MessageBox.Show("请填写计算分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            labelItem8.Text = "计算题：  " + CalculationCount + " 题，每题 " + txt_js.Text + " 分，共 " + (Convert.ToInt32(CalculationCount) * Convert.ToInt32(txt_js.Text)) + " 分";
        }

        /// <summary>
        /// Same steps as txt_jd_TextChanged for the calculation type; the label total is
        /// CalculationCount times txt_js.
        /// </summary>
        private void txt_js_TextChanged(object sender, EventArgs e)
        {
            if (txt_js.Text == "")
            {
                MessageBox.Show("请填写计算分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            labelItem8.Text = "计算题：  " + CalculationCount + " 题，每题 " + txt_js.Text + " 分，共 " + (Convert.ToInt32(CalculationCount) * Convert.ToInt32(txt_js.Text)) + " 分";
            总分();
        }

        /// <summary>
        /// Same digit-and-backspace filter, applied to txt_js.
        /// </summary>
        private void txt_js_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char i = e.KeyChar; //新建一个字符，被按下的按键

                if (i < '0' || i > '9') //判断按下的值是不是在输数字范围内
                {
                    if (i != 8) //判断按下的值是不是恢复键（删除）
                    {
                        e.Handled = true; //这两个相当于e.KeyChar = ""
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same steps as listViewEx5_ItemChecked, using AnalysisCount, rtb_fx, txt_fx and
        /// labelItem9.
        /// </summary>
        private void listViewEx9_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            AnalysisCount = listViewEx9.CheckedItems.Count.ToString();
            总分();
            rtb_fx.Text = "";
            for (int i = 0; i < listViewEx9.CheckedItems.Count; i++)
            {
                if (listViewEx9.CheckedItems[i].Checked)
                {
                    rtb_fx.Text += listViewEx9.CheckedItems[i].Text + ",";
                }
            }
            // With the score box empty, the count, total and ticked list above are still updated;
            // only the summary line, which needs the score, waits for it.
            if (txt_fx.Text == "")
            {
                MessageBox.Show("请填写分析分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            labelItem9.Text = "分析题：  " + AnalysisCount + " 题，每题 " + txt_fx.Text + " 分，共 " + (Convert.ToInt32(AnalysisCount) * Convert.ToInt32(txt_fx.Text)) + " 分";
        }

        /// <summary>
        /// Same steps as txt_jd_TextChanged for the analysis type; the label total is AnalysisCount
        /// times txt_fx.
        /// </summary>
        private void txt_fx_TextChanged(object sender, EventArgs e)
        {
            if (txt_fx.Text == "")
            {
                MessageBox.Show("请填写分析分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            labelItem9.Text = "分析题：  " + AnalysisCount + " 题，每题 " + txt_fx.Text + " 分，共 " + (Convert.ToInt32(AnalysisCount) * Convert.ToInt32(txt_fx.Text)) + " 分";
            总分();
        }

        /// <summary>
        /// Same digit-and-backspace filter, applied to txt_fx.
        /// </summary>
        private void txt_fx_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char i = e.KeyChar; //新建一个字符，被按下的按键

                if (i < '0' || i > '9') //判断按下的值是不是在输数字范围内
                {
                    if (i != 8) //判断按下的值是不是恢复键（删除）
                    {
                        e.Handled = true; //这两个相当于e.KeyChar = ""
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_zdsc_Click(object sender, EventArgs e)
        {
            // The clock is read once, so the date and time parts of the name come from the same
            // moment.
            DateTime dt = DateTime.Now;
            // "HH" is the 24-hour clock, so 01:00 and 13:00 give different names. The save step
            // still rejects a name that is already used.
            txt_name.Text = "人工组卷_" + dt.ToString("yyyy-MM-dd,HH:mm:ss");
        }

        /// <summary>
        /// Steps run in a fixed order: name present, then each type's count and score, then a
        /// duplicate-name lookup, and only then the background save. Any failure shows a prompt and
        /// returns before the worker starts.
        /// </summary>
        private void btn_bc_Click(object sender, EventArgs e)
        {
            if (txt_name.Text == "")
            {
                MessageBox.Show("请填写试题名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Each check pairs a count field with its score box: SingleChoiceCount with txt_dx,
            // MultipleChoiceCount with txt_ddx, TrueFalseCount with txt_pd, FillBlankCount with
            // txt_tk. Counts are compared with the string "0", so they must hold the plain count
            // text.
            if (SingleChoiceCount == "0")
            {
                txt_dx.Text = "0";
            }
            else if (txt_dx.Text == "0" || txt_dx.Text == "")
            {
                MessageBox.Show("请填写单选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MultipleChoiceCount == "0")
            {
                txt_ddx.Text = "0";
            }
            else if (txt_ddx.Text == "0" || txt_ddx.Text == "")
            {
                MessageBox.Show("请填写多选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (TrueFalseCount == "0")
            {
                txt_pd.Text = "0";
            }
            else if (txt_pd.Text == "0" || txt_pd.Text == "")
            {
                MessageBox.Show("请填写判断分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (FillBlankCount == "0")
            {
                txt_tk.Text = "0";
            }
            else if (txt_tk.Text == "0" || txt_tk.Text == "")
            {
                MessageBox.Show("请填写填空分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A type with no ticked questions has its score forced to "0". A type with ticks but a
            // score of "0" or an empty score stops the save. The checks run in type order and stop
            // at the first failure, so boxes for earlier types may already have been reset. Setting a box's
            // Text raises its TextChanged handler, which redraws that type's label.
            if (ShortAnswerCount == "0")
            {
                txt_jd.Text = "0";
            }
            else if (txt_jd.Text == "0" || txt_jd.Text == "")
            {
                MessageBox.Show("请填写简答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (QuestionAnswerCount == "0")
            {
                txt_wd.Text = "0";
            }
            else if (txt_wd.Text == "0" || txt_wd.Text == "")
            {
                MessageBox.Show("请填写问答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (DiscussionCount == "0")
            {
                txt_ls.Text = "0";
            }
            else if (txt_ls.Text == "0" || txt_ls.Text == "")
            {
                MessageBox.Show("请填写论述分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (CalculationCount == "0")
            {
                txt_js.Text = "0";
            }
            else if (txt_js.Text == "0" || txt_js.Text == "")
            {
                MessageBox.Show("请填写计算分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (AnalysisCount == "0")
            {
                txt_fx.Text = "0";
            }
            else if (txt_fx.Text == "0" || txt_fx.Text == "")
            {
                MessageBox.Show("请填写分析分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSqlLite dataSqlLite = new DataSqlLite();
            // The table name is the current user name from PassValue.用户名 followed by "_考试信息".
            // Single quotes in the paper name are doubled, so a name like O'Neil is matched
            // literally rather than ending the SQL string.
            string sql = "select * from " + PassValue.用户名 + "_考试信息  WHERE 考试名称='" + txt_name.Text.Replace("'", "''") + "' ";
            DataTable dt = dataSqlLite.GetDataTable(sql);
            // Any matching row means the name is taken; the save does not go ahead.
            if (dt.Rows.Count != 0)
            {
                MessageBox.Show("名称已被使用，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An overlay is shown over tabControl1 and the loading panel is made visible before
            // the worker starts. RunWorkerAsync returns at once and the save itself runs in the
            // worker's DoWork handler.
            cmd.ShowOpaqueLayer(tabControl1, 125,true);
            pl_loading.Visible = true;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Export needs only a paper name; unlike saving, it does not check the type scores or look
        /// the name up in the database.
        /// </summary>
        private void btn_dc_Click(object sender, EventArgs e)
        {
            if (txt_name.Text == "")
            {
                MessageBox.Show("请填写试题名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The using block disposes the dialog once the path has been read, whether or not the
            // user confirms.
            using (SaveFileDialog saveFile = new SaveFileDialog())
            {
                saveFile.Title = "选择文件保存路径";
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // ".doc" is appended to the chosen path unless it already ends with it. The
                        // dialog sets no filter or default extension, so "卷1" and "卷1.doc" both
                        // give "卷1.doc".
                        PathName = saveFile.FileName.EndsWith(".doc", StringComparison.OrdinalIgnoreCase) ? saveFile.FileName : saveFile.FileName + ".doc";
                        // The same overlay and loading panel as the save path are shown while
                        // backgroundWorker2 writes to PathName.
                        cmd.ShowOpaqueLayer(tabControl1, 125, true);
                        pl_loading.Visible = true;
                        // The catch only sees exceptions thrown while starting the worker, such as
                        // InvalidOperationException when backgroundWorker2 is already busy. An
                        // exception inside DoWork reaches RunWorkerCompleted through e.Error, not
                        // this handler.
                        backgroundWorker2.RunWorkerAsync();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}

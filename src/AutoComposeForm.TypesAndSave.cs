/*
 * Lets the user set how many questions of each of nine types go into a generated exam paper and
 * what each is worth, then saves the paper. The analysis handlers check the analysis count against
 * the bank's available total and keep the running score label and 总分() up to date. The nine
 * checkbox handlers show and hide each type's settings group through the shared flag field. Saving
 * runs in order: btn_bc_Click checks the inputs and the name, raises a loading overlay and starts
 * backgroundWorker1. DoWork then inserts the chosen question rows followed by one summary row, and
 * RunWorkerCompleted removes the overlay.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

namespace GALDAVEL
{
    public partial class AutoComposeForm : Form
    {
        #region 增加分析题
        /// <summary>
        /// Reads the spin box through its Text and compares it as an integer with the bank total
        /// shown in analysisCountLabel. Convert.ToInt32 throws FormatException if either text is
        /// not a whole number, and an empty string counts as not a whole number.
        /// </summary>
        private void analysisCountInput_ValueChanged(object sender, EventArgs e)
        {
            // Example: the label reads 20 and the user enters 25, so 25 > 20 and the input is
            // pulled back to 20 before anything is stored. Entering exactly 20 passes.
            if (Convert.ToInt32(analysisCountInput.Text) > Convert.ToInt32(analysisCountLabel.Text))
            {
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returns right after the reset, so the values in PassValue and the summary label
                // stay as they were before the rejected entry.
                analysisCountInput.Text = analysisCountLabel.Text;
                return;
            }

            // PassValue keeps the count as text, and the save routine later writes it into the
            // summary row unchanged.
            PassValue.分析数量 = analysisCountInput.Text;
            // The subtotal is count times score, both parsed from the strings just stored. For
            // example, 5 questions at 4 points each shows 共 20 分.
            labelItem9.Text = "分析题：  " + PassValue.分析数量 + " 题，每题 " + PassValue.分析分值 + " 分，共 " + (Convert.ToInt32(PassValue.分析数量) * Convert.ToInt32(PassValue.分析分值)).ToString() + " 分";

            // Runs after the shared count is updated so that 总分() sees the new analysis value.
            总分();
        }
        /// <summary>
        /// Works like the count handler but does no range check, because any score is accepted. It
        /// stores the score as text and rebuilds the same subtotal from the stored count, so 5
        /// questions at 6 points shows 30.
        /// </summary>
        private void analysisScoreInput_ValueChanged(object sender, EventArgs e)
        {
            // The subtotal on the next line reads PassValue.分析数量, which is set only by the count
            // handler, so this line needs that value to be numeric already.
            PassValue.分析分值 = analysisScoreInput.Text;
            labelItem9.Text = "分析题：  " + PassValue.分析数量 + " 题，每题 " + PassValue.分析分值 + " 分，共 " + (Convert.ToInt32(PassValue.分析数量) * Convert.ToInt32(PassValue.分析分值)).ToString() + " 分";

            总分();
        }

        /// <summary>
        /// Checkbox 1 controls singleChoiceGroup. When flag is already "1", checking a box only
        /// reveals its own group and leaves the others as they are. Otherwise the box sets flag to
        /// "1", shows its group and hides the other eight. In both cases unchecking hides only the
        /// box's own group.
        /// </summary>
        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX1.Checked == true)
            {
                // flag is a string field shared by all nine checkbox handlers, so whichever of
                // them first sees it differ from "1" is the one that clears the other groups.
                if (flag == "1")
                {
                    singleChoiceGroup.Visible = true;
                }
                else
                {
                    // Sets the flag before changing visibility, so the next box to be checked
                    // takes the branch above and adds its group next to this one.
                    flag = "1";
                    singleChoiceGroup.Visible = true;
                    multipleChoiceGroup.Visible = false;
                    trueFalseGroup.Visible = false;
                    fillBlankGroup.Visible = false;
                    shortAnswerGroup.Visible = false;
                    questionAnswerGroup.Visible = false;
                    discussionGroup.Visible = false;
                    calculationGroup.Visible = false;
                    analysisGroup.Visible = false;
                }
            }
            // This is a separate if rather than an else, so after the branch above it checks the
            // current state again and hides the group only when the box is cleared.
            if (this.checkBoxX1.Checked == false)
            {
                singleChoiceGroup.Visible = false;
            }
        }
        /// <summary>
        /// Checkbox 2 controls multipleChoiceGroup, with the same flag rules as checkbox 1.
        /// </summary>
        private void checkBoxX2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX2.Checked == true)
            {
                if (flag == "1")
                {
                    multipleChoiceGroup.Visible = true;
                }
                else
                {
                    flag = "1";
                    multipleChoiceGroup.Visible = true;
                    singleChoiceGroup.Visible = false;
                    trueFalseGroup.Visible = false;
                    fillBlankGroup.Visible = false;
                    shortAnswerGroup.Visible = false;
                    questionAnswerGroup.Visible = false;
                    discussionGroup.Visible = false;
                    calculationGroup.Visible = false;
                    analysisGroup.Visible = false;
                }
            }
            if (this.checkBoxX2.Checked == false)
            {
                multipleChoiceGroup.Visible = false;
            }
        }
        /// <summary>
        /// Checkbox 3 controls trueFalseGroup.
        /// </summary>
        private void checkBoxX3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX3.Checked == true)
            {
                if (flag == "1")
                {
                    trueFalseGroup.Visible = true;
                }
                else
                {
                    flag = "1";
                    trueFalseGroup.Visible = true;
                    singleChoiceGroup.Visible = false;
                    multipleChoiceGroup.Visible = false;
                    fillBlankGroup.Visible = false;
                    shortAnswerGroup.Visible = false;
                    questionAnswerGroup.Visible = false;
                    discussionGroup.Visible = false;
                    calculationGroup.Visible = false;
                    analysisGroup.Visible = false;
                }
            }
            if (this.checkBoxX3.Checked == false)
            {
                trueFalseGroup.Visible = false;
            }
        }
        /// <summary>
        /// Checkbox 4 controls fillBlankGroup.
        /// </summary>
        private void checkBoxX4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX4.Checked == true)
            {
                if (flag == "1")
                {
                    fillBlankGroup.Visible = true;
                }
                else
                {
                    flag = "1";
                    fillBlankGroup.Visible = true;
                    singleChoiceGroup.Visible = false;
                    multipleChoiceGroup.Visible = false;
                    trueFalseGroup.Visible = false;
                    shortAnswerGroup.Visible = false;
                    questionAnswerGroup.Visible = false;
                    discussionGroup.Visible = false;
                    calculationGroup.Visible = false;
                    analysisGroup.Visible = false;
                }
            }
            if (this.checkBoxX4.Checked == false)
            {
                fillBlankGroup.Visible = false;
            }
        }
        /// <summary>
        /// Checkbox 5 controls shortAnswerGroup. Its hide list is ordered differently, but it still
        /// hides all eight other groups.
        /// </summary>
        private void checkBoxX5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX5.Checked == true)
            {
                if (flag == "1")
                {
                    shortAnswerGroup.Visible = true;
                }
                else
                {
                    flag = "1";
                    shortAnswerGroup.Visible = true;
                    singleChoiceGroup.Visible = false;
                    trueFalseGroup.Visible = false;
                    fillBlankGroup.Visible = false;
                    multipleChoiceGroup.Visible = false;
                    questionAnswerGroup.Visible = false;
                    discussionGroup.Visible = false;
                    calculationGroup.Visible = false;
                    analysisGroup.Visible = false;
                }
            }
            if (this.checkBoxX5.Checked == false)
            {
                shortAnswerGroup.Visible = false;
            }
        }
        /// <summary>
        /// Checkbox 6 controls questionAnswerGroup.
        /// </summary>
        private void checkBoxX6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX6.Checked == true)
            {
                if (flag == "1")
                {
                    questionAnswerGroup.Visible = true;
                }
                else
                {
                    flag = "1";
                    questionAnswerGroup.Visible = true;
                    singleChoiceGroup.Visible = false;
                    trueFalseGroup.Visible = false;
                    fillBlankGroup.Visible = false;
                    shortAnswerGroup.Visible = false;
                    multipleChoiceGroup.Visible = false;
                    discussionGroup.Visible = false;
                    calculationGroup.Visible = false;
                    analysisGroup.Visible = false;
                }
            }
            if (this.checkBoxX6.Checked == false)
            {
                questionAnswerGroup.Visible = false;
            }
        }
        /// <summary>
        /// Checkbox 7 controls discussionGroup.
        /// </summary>
        private void checkBoxX7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX7.Checked == true)
            {
                if (flag == "1")
                {
                    discussionGroup.Visible = true;
                }
                else
                {
                    flag = "1";
                    discussionGroup.Visible = true;
                    singleChoiceGroup.Visible = false;
                    trueFalseGroup.Visible = false;
                    fillBlankGroup.Visible = false;
                    shortAnswerGroup.Visible = false;
                    questionAnswerGroup.Visible = false;
                    multipleChoiceGroup.Visible = false;
                    calculationGroup.Visible = false;
                    analysisGroup.Visible = false;
                }
            }
            if (this.checkBoxX7.Checked == false)
            {
                discussionGroup.Visible = false;
            }
        }
        /// <summary>
        /// Checkbox 8 controls calculationGroup.
        /// </summary>
        private void checkBoxX8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX8.Checked == true)
            {
                if (flag == "1")
                {
                    calculationGroup.Visible = true;
                }
                else
                {
                    flag = "1";
                    calculationGroup.Visible = true;
                    singleChoiceGroup.Visible = false;
                    trueFalseGroup.Visible = false;
                    fillBlankGroup.Visible = false;
                    shortAnswerGroup.Visible = false;
                    questionAnswerGroup.Visible = false;
                    discussionGroup.Visible = false;
                    multipleChoiceGroup.Visible = false;
                    analysisGroup.Visible = false;
                }
            }
            if (this.checkBoxX8.Checked == false)
            {
                calculationGroup.Visible = false;
            }
        }
        /// <summary>
        /// Checkbox 9 controls analysisGroup.
        /// </summary>
        private void checkBoxX9_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX9.Checked == true)
            {
                if (flag == "1")
                {
                    analysisGroup.Visible = true;
                }
                else
                {
                    flag = "1";
                    analysisGroup.Visible = true;
                    singleChoiceGroup.Visible = false;
                    trueFalseGroup.Visible = false;
                    fillBlankGroup.Visible = false;
                    shortAnswerGroup.Visible = false;
                    questionAnswerGroup.Visible = false;
                    discussionGroup.Visible = false;
                    calculationGroup.Visible = false;
                    multipleChoiceGroup.Visible = false;
                }
            }
            if (this.checkBoxX9.Checked == false)
            {
                analysisGroup.Visible = false;
            }
        } 
        #endregion

        /// <summary>
        /// Prepares a value to go inside a single-quoted SQL string literal by doubling every
        /// apostrophe, so O'Brien becomes O''Brien. A null input comes back as null, and C#
        /// concatenation then turns it into an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a value into a double-quoted SQL identifier, doubling any double quote inside it.
        /// A null value is treated as empty and gives "" as the name. Every table name built below
        /// from the user name and a suffix goes through this.
        /// </summary>
        private static string SqlName(string value)
        {
            return "\"" + (value ?? "").Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Only puts a suggested name in txt_name. Nothing is saved until btn_bc_Click runs.
        /// </summary>
        private void btn_zdsc_Click(object sender, EventArgs e)
        {
            DateTime dt = System.DateTime.Now;
            // Fills in a default name from the current time using the pattern yyyy-MM-dd,HH:mm:ss
            // (24-hour clock, so morning and afternoon names differ).
            txt_name.Text = "试题_"+dt.ToString("yyyy-MM-dd,HH:mm:ss");
        }

        /// <summary>
        /// Checks the form in order and stops at the first problem it finds, then checks the name
        /// is not already taken, and only after that starts the background save.
        /// </summary>
        private void btn_bc_Click(object sender, EventArgs e)
        {
            // The name is required because it is the key that ties the question rows to the
            // summary row.
            if (txt_name.Text == "")
            {
                MessageBox.Show("请填写试题名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // For each type, a count of exactly "0" forces that type's score to "0", and a nonzero
            // count with score "0" stops the save. For example, a single-choice count of 10 with
            // score 0 shows the warning, while count 0 with score 5 quietly resets the score. The
            // test is a plain string comparison, so only the text "0" counts as zero.
            if (singleCountInput.Text == "0")
            {
                singleScoreInput.Text = "0";
            }
            else if (singleScoreInput.Text == "0")
            {
                MessageBox.Show("请填写单选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (multiCountInput.Text == "0")
            {
                multiScoreInput.Text = "0";
            }
            else if (multiScoreInput.Text == "0")
            {
                MessageBox.Show("请填写多选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (trueFalseCountInput.Text == "0")
            {
                trueFalseScoreInput.Text = "0";
            }
            else if (trueFalseScoreInput.Text == "0")
            {
                MessageBox.Show("请填写判断分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (fillBlankCountInput.Text == "0")
            {
                fillBlankScoreInput.Text = "0";
            }
            else if (fillBlankScoreInput.Text == "0")
            {
                MessageBox.Show("请填写填空分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (shortAnswerCountInput.Text == "0")
            {
                shortAnswerScoreInput.Text = "0";
            }
            else if (shortAnswerScoreInput.Text == "0")
            {
                MessageBox.Show("请填写简答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (questionAnswerCountInput.Text == "0")
            {
                questionAnswerScoreInput.Text = "0";
            }
            else if (questionAnswerScoreInput.Text == "0")
            {
                MessageBox.Show("请填写问答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (discussionCountInput.Text == "0")
            {
                discussionScoreInput.Text = "0";
            }
            else if (discussionScoreInput.Text == "0")
            {
                MessageBox.Show("请填写论述分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (calculationCountInput.Text == "0")
            {
                calculationScoreInput.Text = "0";
            }
            else if (calculationScoreInput.Text == "0")
            {
                MessageBox.Show("请填写计算分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // This is the last of the nine count and score checks.
            if (analysisCountInput.Text == "0")
            {
                analysisScoreInput.Text = "0";
            }
            else if (analysisScoreInput.Text == "0")
            {
                MessageBox.Show("请填写分析分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Checks for a duplicate name before any rows are written, so an existing paper with
            // this name never has more questions added to it.
            DataSqlLite dataSqlLite = new DataSqlLite();
            string SqlString = "select * from " + SqlName(PassValue.用户名 + "_考试信息") + "  WHERE 考试名称='" + SqlText(txt_name.Text) + "' ";
            DataTable dt = dataSqlLite.GetDataTable(SqlString);
            // Any existing row with this name in the user's exam-info table stops the save.
            if (dt.Rows.Count != 0)
            {
                MessageBox.Show("名称已被使用，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The overlay and loading panel go up before the worker starts and are taken down only
            // when it has finished, so the form stays covered while the questions are inserted.
            cmd.ShowOpaqueLayer(groupPanel1, 125, true);
            // The overlay and the loading panel are both shown here and hidden together in
            // RunWorkerCompleted.
            pl_loading.Visible = true;

            // DoWork runs on a worker thread. Calling RunWorkerAsync while the worker is still
            // busy throws InvalidOperationException.
            backgroundWorker1.RunWorkerAsync();

        }

        /// <summary>
        /// Loads every question in the bank, splits the rows into nine per-type arrays, and for
        /// each type with a nonzero count inserts that many rows into the user's exam-question
        /// table. It then writes one summary row to the exam-info table.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The question rows below and the summary row both go under the paper's name.
            PassValue.考试名称 = txt_name.Text;
            // The questions come from the separate bank database, and the rows are written through
            // DataSqlLite.
            DataSqlLite_tiku tiku = new DataSqlLite_tiku();
            // Has no WHERE clause, so every row in 题目 is read into memory at once.
            System.Data.DataTable dt = tiku.GetDataTable("SELECT 序号,类型,答案 FROM 题目");

            // Each row holds [type, number, answer]. This is the same order as the insert columns
            // 题目类型, 题目序号 and 正确答案 below, so column i of a row goes straight into the matching
            // column.
            string[,] arr = new string[dt.Rows.Count, 3];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // 类型 is stored in column 0 even though it is selected second, so the type code is
                // at a fixed index.
                arr[i, 0] = dt.Rows[i]["类型"].ToString();
                arr[i, 1] = dt.Rows[i]["序号"].ToString();
                arr[i, 2] = dt.Rows[i]["答案"].ToString();
            }

            // Each per-type array gets as many rows as its matching *Total field.
            // SeparationSubjectType receives the full table, the target array and the type code,
            // from "1" for single choice to "9" for analysis.
            SingleChoiceRows = new string[SingleChoiceTotal, 3];
            SeparationSubjectType(arr, SingleChoiceRows, "1");

            MultipleChoiceRows = new string[MultipleChoiceTotal, 3];
            SeparationSubjectType(arr, MultipleChoiceRows, "2");

            TrueFalseRows = new string[TrueFalseTotal, 3];
            SeparationSubjectType(arr, TrueFalseRows, "3");

            FillBlankRows = new string[FillBlankTotal, 3];
            SeparationSubjectType(arr, FillBlankRows, "4");

            ShortAnswerRows = new string[ShortAnswerTotal, 3];
            SeparationSubjectType(arr, ShortAnswerRows, "5");

            QuestionAnswerRows = new string[QuestionAnswerTotal, 3];
            SeparationSubjectType(arr, QuestionAnswerRows, "6");

            DiscussionRows = new string[DiscussionTotal, 3];
            SeparationSubjectType(arr, DiscussionRows, "7");

            CalculationRows = new string[CalculationTotal, 3];
            SeparationSubjectType(arr, CalculationRows, "8");

            AnalysisRows = new string[AnalysisTotal, 3];
            SeparationSubjectType(arr, AnalysisRows, "9");

            // The nine insert blocks below all follow the same pattern. RandomSort is called on
            // the type's array and then rows 0 to count−1 are inserted.
            string SqlStr;
            // Skips the type entirely when its count text is "0", so a type with no questions is
            // never reordered or inserted.
            if (singleCountInput.Text != "0")
            {
                RandomSort(SingleChoiceRows);
                // The count is parsed again on each pass and must not be more than the rows in
                // SingleChoiceRows. If it is, indexing past the end throws
                // IndexOutOfRangeException.
                for (int i = 0; i < Convert.ToInt32(singleCountInput.Text); i++)
                {
                    // Each piece of text is passed through SqlText and the table name through
                    // SqlName before they are joined into the statement.
                    SqlStr = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号,正确答案)values('" + SqlText(PassValue.考试名称) + "','" + SqlText(SingleChoiceRows[i, 0]) + "','" + SqlText(SingleChoiceRows[i, 1]) + "','" + SqlText(SingleChoiceRows[i, 2]) + "')";
                    // Each chosen question is stored as a separate insert, tagged with the paper's
                    // name.
                    DataSqlLite.UpdateData(SqlStr, true);
                }
            }
            if (multiCountInput.Text != "0")
            {
                RandomSort(MultipleChoiceRows);
                for (int i = 0; i < Convert.ToInt32(multiCountInput.Text); i++)
                {
                    SqlStr = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号,正确答案)values('" + SqlText(PassValue.考试名称) + "','" + SqlText(MultipleChoiceRows[i, 0]) + "','" + SqlText(MultipleChoiceRows[i, 1]) + "','" + SqlText(MultipleChoiceRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(SqlStr, true);
                }
            }
            if (trueFalseCountInput.Text != "0")
            {
                RandomSort(TrueFalseRows);
                for (int i = 0; i < Convert.ToInt32(trueFalseCountInput.Text); i++)
                {
                    SqlStr = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号,正确答案)values('" + SqlText(PassValue.考试名称) + "','" + SqlText(TrueFalseRows[i, 0]) + "','" + SqlText(TrueFalseRows[i, 1]) + "','" + SqlText(TrueFalseRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(SqlStr, true);
                }
            }
            if (fillBlankCountInput.Text != "0")
            {
                RandomSort(FillBlankRows);
                for (int i = 0; i < Convert.ToInt32(fillBlankCountInput.Text); i++)
                {
                    SqlStr = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号,正确答案)values('" + SqlText(PassValue.考试名称) + "','" + SqlText(FillBlankRows[i, 0]) + "','" + SqlText(FillBlankRows[i, 1]) + "','" + SqlText(FillBlankRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(SqlStr, true);
                }
            }
            if (shortAnswerCountInput.Text != "0")
            {
                RandomSort(ShortAnswerRows);
                for (int i = 0; i < Convert.ToInt32(shortAnswerCountInput.Text); i++)
                {
                    SqlStr = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号,正确答案)values('" + SqlText(PassValue.考试名称) + "','" + SqlText(ShortAnswerRows[i, 0]) + "','" + SqlText(ShortAnswerRows[i, 1]) + "','" + SqlText(ShortAnswerRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(SqlStr, true);
                }
            }
            if (questionAnswerCountInput.Text != "0")
            {
                RandomSort(QuestionAnswerRows);
                for (int i = 0; i < Convert.ToInt32(questionAnswerCountInput.Text); i++)
                {
                    SqlStr = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号,正确答案)values('" + SqlText(PassValue.考试名称) + "','" + SqlText(QuestionAnswerRows[i, 0]) + "','" + SqlText(QuestionAnswerRows[i, 1]) + "','" + SqlText(QuestionAnswerRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(SqlStr, true);
                }
            }
            if (discussionCountInput.Text != "0")
            {
                RandomSort(DiscussionRows);
                for (int i = 0; i < Convert.ToInt32(discussionCountInput.Text); i++)
                {
                    SqlStr = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号,正确答案)values('" + SqlText(PassValue.考试名称) + "','" + SqlText(DiscussionRows[i, 0]) + "','" + SqlText(DiscussionRows[i, 1]) + "','" + SqlText(DiscussionRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(SqlStr, true);
                }
            }
            if (calculationCountInput.Text != "0")
            {
                RandomSort(CalculationRows);
                for (int i = 0; i < Convert.ToInt32(calculationCountInput.Text); i++)
                {
                    SqlStr = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号,正确答案)values('" + SqlText(PassValue.考试名称) + "','" + SqlText(CalculationRows[i, 0]) + "','" + SqlText(CalculationRows[i, 1]) + "','" + SqlText(CalculationRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(SqlStr, true);
                }
            }
            // For analysis, the range check in analysisCountInput_ValueChanged keeps this count no
            // larger than analysisCountLabel.
            if (analysisCountInput.Text != "0")
            {
                RandomSort(AnalysisRows);
                for (int i = 0; i < Convert.ToInt32(analysisCountInput.Text); i++)
                {
                    SqlStr = "insert into " + SqlName(PassValue.用户名 + "_考试试题") + "(考试名称,题目类型,题目序号,正确答案)values('" + SqlText(PassValue.考试名称) + "','" + SqlText(AnalysisRows[i, 0]) + "','" + SqlText(AnalysisRows[i, 1]) + "','" + SqlText(AnalysisRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(SqlStr, true);
                }
            }


            // Adds up the nine counts, so 10 single-choice, 5 multiple-choice and 5 true/false
            // with the rest at 0 gives 20. Every count must parse as an integer here, including
            // types that were skipped above.
            int questionCount = Convert.ToInt32(singleCountInput.Text) + Convert.ToInt32(multiCountInput.Text) + Convert.ToInt32(trueFalseCountInput.Text) + Convert.ToInt32(fillBlankCountInput.Text) + Convert.ToInt32(shortAnswerCountInput.Text) + Convert.ToInt32(questionAnswerCountInput.Text) + Convert.ToInt32(discussionCountInput.Text) + Convert.ToInt32(calculationCountInput.Text) + Convert.ToInt32(analysisCountInput.Text);

            // Stores the question count, duration and total score in the shared PassValue fields
            // together with the paper name, so other code can read the saved paper's settings.
            PassValue.题目数量 = questionCount.ToString();
            PassValue.时长 = txt_time.Text;
            PassValue.总分 = txt_zf.Text;

            // The per-type counts and scores come from the PassValue fields, not straight from the
            // inputs. The date is the local save date written as yyyy-MM-dd.
            string SQLString = "insert into " + SqlName(PassValue.用户名 + "_考试信息") + " (考试名称,题库,考试日期,时长,总分,单选数量,单选分值,多选数量,多选分值,判断数量,判断分值,填空数量,填空分值,简答数量,简答分值,问答数量,问答分值,论述数量,论述分值,计算数量,计算分值,分析数量,分析分值)values('" + SqlText(txt_name.Text) + "','" + SqlText(PassValue.题库) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd") + "','" + SqlText(txt_time.Text) + "','" + SqlText(txt_zf.Text) + "','" + SqlText(PassValue.单选数量) + "','" + SqlText(PassValue.单选分值) + "','" + SqlText(PassValue.多选数量) + "','" + SqlText(PassValue.多选分值) + "','" + SqlText(PassValue.判断数量) + "','" + SqlText(PassValue.判断分值) + "','" + SqlText(PassValue.填空数量) + "','" + SqlText(PassValue.填空分值) + "','" + SqlText(PassValue.简答数量) + "','" + SqlText(PassValue.简答分值) + "','" + SqlText(PassValue.问答数量) + "','" + SqlText(PassValue.问答分值) + "','" + SqlText(PassValue.论述数量) + "','" + SqlText(PassValue.论述分值) + "','" + SqlText(PassValue.计算数量) + "','" + SqlText(PassValue.计算分值) + "','" + SqlText(PassValue.分析数量) + "','" + SqlText(PassValue.分析分值) + "') ";
            // This summary row is written only after all question rows are inserted. It is the row
            // that btn_bc_Click looks up in its duplicate-name check.
            DataSqlLite.UpdateData(SQLString, true);
        }

        /// <summary>
        /// Runs on the UI thread when the save ends: takes down the overlay and panel raised in
        /// btn_bc_Click, after the summary row has been written or the save has failed.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hides the panel and the overlay in reverse of the order btn_bc_Click showed them.
            pl_loading.Visible = false;
            cmd.HideOpaqueLayer();
        }
    }
}

/*
 * Handles part of an exam setup form: it saves exam templates, checks a new exam before starting
 * it, counts the questions in the question bank and keeps the template drop-down filled.
 * Checkboxes 6 to 9 show their own panel and share the `flag` field with the rest of the class, so
 * only the first checkbox checked while `flag` isn't "1" hides the other panels. The exam name and
 * time boxes are copied into static `PassValue` fields as they are typed. The save and start
 * buttons run the same nine count/score checks, then look up the name in per-user tables whose
 * names start with `PassValue.用户名`. On save, a row is inserted and `comboBoxEx1` is reloaded; on
 * start, the work goes to `backgroundWorker2`. `ExamForm_Shown` fills the bank-count labels and
 * the first template list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GALDAVEL
{
    public partial class ExamForm : Form
    {

        /// <summary>
        /// Doubles each single quote so the value can go inside a '...' SQL literal, e.g. O'Brien
        /// becomes O''Brien. A null input is returned as null, which string.Concat then treats as
        /// empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps the name in double quotes and doubles any embedded double quote, so the
        /// user-derived table name is read as one identifier. A null name gives "", an empty quoted
        /// identifier.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "\"" + (name ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// The same pattern repeats in the three handlers below. Once `flag` is "1", checking a box
        /// only shows its panel and leaves the others as they are.
        /// </summary>
        private void checkBoxX6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX6.Checked == true)
            {
                // `flag` is set from "1" onward and is never cleared here, so the hide-all branch
                // below runs at most once until other code resets it.
                if (flag == "1")
                {
                    panelEx6.Visible = true;
                    return;
                }
                // This is the first panel opened, so the other eight panels are hidden to leave
                // this one showing alone.
                flag = "1";
                panelEx6.Visible = true;
                panelEx1.Visible = false;
                panelEx3.Visible = false;
                panelEx4.Visible = false;
                panelEx5.Visible = false;
                panelEx2.Visible = false;
                panelEx7.Visible = false;
                panelEx8.Visible = false;
                panelEx9.Visible = false;
            }
            // This is a separate if, not an else. After the checked branch runs, Checked is still
            // true, so this branch does nothing in that case.
            if (checkBoxX6.Checked == false)
            {
                panelEx6.Visible = false;
            }
        }

        private void checkBoxX7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX7.Checked == true)
            {
                if (flag == "1")
                {
                    panelEx7.Visible = true;
                    return;
                }
                flag = "1";
                panelEx7.Visible = true;
                panelEx1.Visible = false;
                panelEx3.Visible = false;
                panelEx4.Visible = false;
                panelEx5.Visible = false;
                panelEx6.Visible = false;
                panelEx2.Visible = false;
                panelEx8.Visible = false;
                panelEx9.Visible = false;
            }
            if (checkBoxX7.Checked == false)
            {
                panelEx7.Visible = false;
            }
        }

        private void checkBoxX8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX8.Checked == true)
            {
                if (flag == "1")
                {
                    panelEx8.Visible = true;
                    return;
                }
                flag = "1";
                panelEx8.Visible = true;
                panelEx1.Visible = false;
                panelEx3.Visible = false;
                panelEx4.Visible = false;
                panelEx5.Visible = false;
                panelEx6.Visible = false;
                panelEx7.Visible = false;
                panelEx2.Visible = false;
                panelEx9.Visible = false;
            }
            if (checkBoxX8.Checked == false)
            {
                panelEx8.Visible = false;
            }
        }

        private void checkBoxX9_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX9.Checked == true)
            {
                if (flag == "1")
                {
                    panelEx9.Visible = true;
                    return;
                }
                flag = "1";
                panelEx9.Visible = true;
                panelEx1.Visible = false;
                panelEx3.Visible = false;
                panelEx4.Visible = false;
                panelEx5.Visible = false;
                panelEx6.Visible = false;
                panelEx7.Visible = false;
                panelEx8.Visible = false;
                panelEx2.Visible = false;
            }
            if (checkBoxX9.Checked == false)
            {
                panelEx9.Visible = false;
            }
        }
        
        /// <summary>
        /// Keeps `PassValue.考试名称` equal to the box on every keystroke, so other code reading it
        /// sees the current name without going through this form.
        /// </summary>
        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            PassValue.考试名称 = txt_name.Text;
        }

        private void txt_time_TextChanged(object sender, EventArgs e)
        {
            PassValue.时长 = txt_time.Text;
        }

        /// <summary>
        /// Saves the current settings as a template. It checks the name and the nine count/score
        /// pairs, rejects a name the user already has in the template table, inserts the row and
        /// reloads the drop-down.
        /// </summary>
        private void btn_muban_Click(object sender, EventArgs e)
        {
            // Only an exactly empty box is refused. A name made only of spaces passes this check.
            if (this.txt_name.Text == "")
            {
                MessageBox.Show("请填写名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Each pair is checked in order with exact text comparison. For example, count "0" and
            // score "2" resets the score to "0", while count "5" and score "0" shows a message and
            // returns. A reset made before a later failure stays in the box. Text such as "" or
            // "00" is not equal to "0", so it passes both tests.
            if (this.SingleChoiceCount.Text == "0")
            {
                this.SingleChoiceScore.Text = "0";
            }
            else if (this.SingleChoiceScore.Text == "0")
            {
                MessageBox.Show("请填写单选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.MultipleChoiceCount.Text == "0")
            {
                this.MultipleChoiceScore.Text = "0";
            }
            else if (this.MultipleChoiceScore.Text == "0")
            {
                MessageBox.Show("请填写多选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.TrueFalseCount.Text == "0")
            {
                this.TrueFalseScore.Text = "0";
            }
            else if (this.TrueFalseScore.Text == "0")
            {
                MessageBox.Show("请填写判断分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.FillBlankCount.Text == "0")
            {
                this.FillBlankScore.Text = "0";
            }
            else if (this.FillBlankScore.Text == "0")
            {
                MessageBox.Show("请填写填空分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.ShortAnswerCount.Text == "0")
            {
                this.ShortAnswerScore.Text = "0";
            }
            else if (this.ShortAnswerScore.Text == "0")
            {
                MessageBox.Show("请填写简答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.QuestionAnswerCount.Text == "0")
            {
                this.QuestionAnswerScore.Text = "0";
            }
            else if (this.QuestionAnswerScore.Text == "0")
            {
                MessageBox.Show("请填写问答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.DiscussionCount.Text == "0")
            {
                this.DiscussionScore.Text = "0";
            }
            else if (this.DiscussionScore.Text == "0")
            {
                MessageBox.Show("请填写论述分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.CalculationCount.Text == "0")
            {
                this.CalculationScore.Text = "0";
            }
            else if (this.CalculationScore.Text == "0")
            {
                MessageBox.Show("请填写计算分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.AnalysisCount.Text == "0")
            {
                this.AnalysisScore.Text = "0";
            }
            else if (this.AnalysisScore.Text == "0")
            {
                MessageBox.Show("请填写分析分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The duplicate check runs only after every count/score pair has passed, so a bad pair
            // is reported before the name is looked up.
            DataSqlLite dataSqlLite = new DataSqlLite();
            string sql = string.Concat(new string[]
			{
				"select * from ",
				QuoteIdentifier(PassValue.用户名 + "_考试模板"),
				"  WHERE 模板名称='",
				EscapeSql(this.txt_name.Text),
				"' "
			});
            DataTable sameName = dataSqlLite.GetDataTable(sql);
            // Any matching row blocks the save. Whether the match ignores case depends on the
            // database's text comparison for 模板名称.
            if (sameName.Rows.Count != 0)
            {
                MessageBox.Show("名称已被使用，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The counts and scores written here come from the boxes checked above. Time and total
            // score are stored as raw text from txt_time and txt_zf.
            string sql2 = string.Concat(new string[]
			{
				"insert into ",
				QuoteIdentifier(PassValue.用户名 + "_考试模板"),
				" (模板名称,时长,总分,单选数量,单选分值,多选数量,多选分值,判断数量,判断分值,填空数量,填空分值,简答数量,简答分值,问答数量,问答分值,论述数量,论述分值,计算数量,计算分值,分析数量,分析分值)values('",
				EscapeSql(this.txt_name.Text),
				"','",
				EscapeSql(this.txt_time.Text),
				"','",
				EscapeSql(this.txt_zf.Text),
				"','",
				EscapeSql(this.SingleChoiceCount.Text),
				"','",
				EscapeSql(this.SingleChoiceScore.Text),
				"','",
				EscapeSql(this.MultipleChoiceCount.Text),
				"','",
				EscapeSql(this.MultipleChoiceScore.Text),
				"','",
				EscapeSql(this.TrueFalseCount.Text),
				"','",
				EscapeSql(this.TrueFalseScore.Text),
				"','",
				EscapeSql(this.FillBlankCount.Text),
				"','",
				EscapeSql(this.FillBlankScore.Text),
				"','",
				EscapeSql(this.ShortAnswerCount.Text),
				"','",
				EscapeSql(this.ShortAnswerScore.Text),
				"','",
				EscapeSql(this.QuestionAnswerCount.Text),
				"','",
				EscapeSql(this.QuestionAnswerScore.Text),
				"','",
				EscapeSql(this.DiscussionCount.Text),
				"','",
				EscapeSql(this.DiscussionScore.Text),
				"','",
				EscapeSql(this.CalculationCount.Text),
				"','",
				EscapeSql(this.CalculationScore.Text),
				"','",
				EscapeSql(this.AnalysisCount.Text),
				"','",
				EscapeSql(this.AnalysisScore.Text),
				"') "
			});
            // The insert runs before the list is rebuilt, so the new template is included in the
            // query below.
            DataSqlLite.UpdateData(sql2, true);
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Items are cleared first, so rebuilding the list doesn't add each existing name a
            // second time.
            this.comboBoxEx1.Items.Clear();
            string sql3 = "select 模板名称 from " + QuoteIdentifier(PassValue.用户名 + "_考试模板") + " ";
            DataTable templates = dataSqlLite.GetDataTable(sql3);
            if (templates.Rows.Count != 0)
            {
                // With no ORDER BY, the name shown is whichever row the query returns first, not
                // always the one just saved.
                this.comboBoxEx1.Text = templates.Rows[0]["模板名称"].ToString();
                for (int i = 0; i < templates.Rows.Count; i++)
                {
                    this.comboBoxEx1.Items.Add(templates.Rows[i]["模板名称"].ToString());
                }
            }
        }

        /// <summary>
        /// Copies every row of _allInfo whose column 0 equals _subjectTypeID into _specific, packed
        /// from row 0 in source order. _specific needs at least as many rows as there are matches,
        /// or the write throws IndexOutOfRangeException. Rows after the last match keep what they
        /// held. A null in column 0 of _allInfo throws on ToString.
        /// </summary>
        private void SeparationSubjectType(string[,] _allInfo, string[,] _specific, string _subjectTypeID)
        {
            int num = 0;
            for (int i = 0; i < _allInfo.GetLength(0); i++)
            {
                if (_allInfo[i, 0].ToString() == _subjectTypeID)
                {
                    _specific[num, 0] = _subjectTypeID;
                    _specific[num, 1] = _allInfo[i, 1].ToString();
                    _specific[num, 2] = _allInfo[i, 2].ToString();
                    num++;
                }
            }
        }
        /// <summary>
        /// Shuffles columns 1 and 2 of each row in place and leaves column 0 as it is. The array
        /// passed in is the one returned. For each row i, a random row num in [0, length) is picked
        /// and the two rows trade their columns 1 and 2. For example, with 3 rows, i=0 and num=2
        /// swap rows 0 and 2, and num==i leaves the row unchanged. An array with zero rows is
        /// returned untouched.
        /// </summary>
        private string[,] RandomSort(string[,] array)
        {
            string text = "-1";
            string text2 = "-1";
            // A new Random is made on every call, and the loop draws from it once per row.
            Random random = new Random();
            for (int i = 0; i < array.GetLength(0); i++)
            {
                int num = random.Next(0, array.GetLength(0));
                text = array[i, 1];
                text2 = array[i, 2];
                array[i, 1] = array[num, 1];
                array[i, 2] = array[num, 2];
                array[num, 1] = text;
                array[num, 2] = text2;
            }
            return array;
        }

        /// <summary>
        /// Starts an exam from the current settings. It uses the same checks as the template save,
        /// but looks up the name in the user's 考试信息 table. The generation itself runs on
        /// `backgroundWorker2`.
        /// </summary>
        private void btn_ksks_Click(object sender, EventArgs e)
        {
            // A blank name stops here before any score box is changed.
            if (this.txt_name.Text == "")
            {
                MessageBox.Show("请填写考试名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // These checks match `btn_muban_Click`: a zero count forces a zero score, and a
            // nonzero count with score "0" stops the start.
            if (this.SingleChoiceCount.Text == "0")
            {
                this.SingleChoiceScore.Text = "0";
            }
            else if (this.SingleChoiceScore.Text == "0")
            {
                MessageBox.Show("请填写单选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.MultipleChoiceCount.Text == "0")
            {
                this.MultipleChoiceScore.Text = "0";
            }
            else if (this.MultipleChoiceScore.Text == "0")
            {
                MessageBox.Show("请填写多选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.TrueFalseCount.Text == "0")
            {
                this.TrueFalseScore.Text = "0";
            }
            else if (this.TrueFalseScore.Text == "0")
            {
                MessageBox.Show("请填写判断分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.FillBlankCount.Text == "0")
            {
                this.FillBlankScore.Text = "0";
            }
            else if (this.FillBlankScore.Text == "0")
            {
                MessageBox.Show("请填写填空分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.ShortAnswerCount.Text == "0")
            {
                this.ShortAnswerScore.Text = "0";
            }
            else if (this.ShortAnswerScore.Text == "0")
            {
                MessageBox.Show("请填写简答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.QuestionAnswerCount.Text == "0")
            {
                this.QuestionAnswerScore.Text = "0";
            }
            else if (this.QuestionAnswerScore.Text == "0")
            {
                MessageBox.Show("请填写问答分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.DiscussionCount.Text == "0")
            {
                this.DiscussionScore.Text = "0";
            }
            else if (this.DiscussionScore.Text == "0")
            {
                MessageBox.Show("请填写论述分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.CalculationCount.Text == "0")
            {
                this.CalculationScore.Text = "0";
            }
            else if (this.CalculationScore.Text == "0")
            {
                MessageBox.Show("请填写计算分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.AnalysisCount.Text == "0")
            {
                this.AnalysisScore.Text = "0";
            }
            else if (this.AnalysisScore.Text == "0")
            {
                MessageBox.Show("请填写分析分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The name has to be new among the user's exams, not among the templates.
            DataSqlLite dataSqlLite = new DataSqlLite();
            string sql = string.Concat(new string[]
			{
				"select * from ",
				QuoteIdentifier(PassValue.用户名 + "_考试信息"),
				"  WHERE 考试名称='",
				EscapeSql(this.txt_name.Text),
				"' "
			});
            // Any row with the same 考试名称 stops the start, so no worker is launched.
            DataTable sameName = dataSqlLite.GetDataTable(sql);
            if (sameName.Rows.Count != 0)
            {
                MessageBox.Show("名称已被使用，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The overlay and loading panel are shown before the worker starts, so the form is
            // covered while the work runs. `RunWorkerAsync` throws InvalidOperationException if
            // `backgroundWorker2` is still busy.
            this.cmd.ShowOpaqueLayer(this.expandablePanel2, 125, true);
            this.pl_loading.Visible = true;
            this.backgroundWorker2.RunWorkerAsync();
        }

        /// <summary>
        /// Counts the bank's questions by type and shows them in the nine bank labels, then loads
        /// the user's template names into `comboBoxEx1`.
        /// </summary>
        private void ExamForm_Shown(object sender, EventArgs e)
        {
            // The questions come from `DataSqlLite_tiku`, a different data class from the
            // `DataSqlLite` used for templates and exams.
            DataSqlLite_tiku dataSqlLite_tiku = new DataSqlLite_tiku();
            DataTable questions = dataSqlLite_tiku.GetDataTable("SELECT 序号,类型 FROM 题目");
            int[,] array = new int[questions.Rows.Count, 2];
            // The bank counters are static, so they are shared by every `ExamForm`. They are
            // zeroed here so that showing the form again recounts from scratch instead of adding
            // on.
            ExamForm.BankSingleChoiceCount = 0;
            ExamForm.BankMultipleChoiceCount = 0;
            ExamForm.BankTrueFalseCount = 0;
            ExamForm.BankFillBlankCount = 0;
            ExamForm.BankShortAnswerCount = 0;
            ExamForm.BankQuestionAnswerCount = 0;
            ExamForm.BankDiscussionCount = 0;
            ExamForm.BankCalculationCount = 0;
            ExamForm.BankAnalysisCount = 0;
            // `Convert.ToInt32` throws if a 类型 or 序号 value isn't numeric or is DBNull. That would
            // end the handler before any label or the template list is filled.
            for (int i = 0; i < questions.Rows.Count; i++)
            {
                array[i, 0] = Convert.ToInt32(questions.Rows[i]["类型"]);
                array[i, 1] = Convert.ToInt32(questions.Rows[i]["序号"]);
            }
            // Type codes "1" to "9" map one-to-one onto the nine counters. A row with any other
            // code is counted nowhere, so the labels can add up to fewer than the bank's row
            // count.
            for (int j = 0; j < questions.Rows.Count; j++)
            {
                if (questions.Rows[j]["类型"].ToString() == "1")
                {
                    ExamForm.BankSingleChoiceCount++;
                }
                if (questions.Rows[j]["类型"].ToString() == "2")
                {
                    ExamForm.BankMultipleChoiceCount++;
                }
                if (questions.Rows[j]["类型"].ToString() == "3")
                {
                    ExamForm.BankTrueFalseCount++;
                }
                if (questions.Rows[j]["类型"].ToString() == "4")
                {
                    ExamForm.BankFillBlankCount++;
                }
                if (questions.Rows[j]["类型"].ToString() == "5")
                {
                    ExamForm.BankShortAnswerCount++;
                }
                if (questions.Rows[j]["类型"].ToString() == "6")
                {
                    ExamForm.BankQuestionAnswerCount++;
                }
                if (questions.Rows[j]["类型"].ToString() == "7")
                {
                    ExamForm.BankDiscussionCount++;
                }
                if (questions.Rows[j]["类型"].ToString() == "8")
                {
                    ExamForm.BankCalculationCount++;
                }
                if (questions.Rows[j]["类型"].ToString() == "9")
                {
                    ExamForm.BankAnalysisCount++;
                }
            }
            this.SingleChoiceBankLabel.Text = ExamForm.BankSingleChoiceCount.ToString();
            this.MultipleChoiceBankLabel.Text = ExamForm.BankMultipleChoiceCount.ToString();
            this.TrueFalseBankLabel.Text = ExamForm.BankTrueFalseCount.ToString();
            this.FillBlankBankLabel.Text = ExamForm.BankFillBlankCount.ToString();
            this.ShortAnswerBankLabel.Text = ExamForm.BankShortAnswerCount.ToString();
            this.QuestionAnswerBankLabel.Text = ExamForm.BankQuestionAnswerCount.ToString();
            this.DiscussionBankLabel.Text = ExamForm.BankDiscussionCount.ToString();
            this.CalculationBankLabel.Text = ExamForm.BankCalculationCount.ToString();
            this.AnalysisBankLabel.Text = ExamForm.BankAnalysisCount.ToString();
            // The template list is loaded once at Shown. Unlike the refresh handler, it adds items
            // without clearing the list first.
            DataSqlLite dataSqlLite = new DataSqlLite();
            string sql = "select 模板名称 from " + QuoteIdentifier(PassValue.用户名 + "_考试模板") + " ";
            DataTable templates = dataSqlLite.GetDataTable(sql);

            if (templates.Rows.Count != 0)
            {
                this.comboBoxEx1.Text = templates.Rows[0]["模板名称"].ToString();
                for (int i = 0; i < templates.Rows.Count; i++)
                {
                    this.comboBoxEx1.Items.Add(templates.Rows[i]["模板名称"].ToString());
                }
            }
        }

        /// <summary>
        /// Runs backgroundWorker1 on the template named in comboBoxEx1, with no validation of the
        /// name or counts. RunWorkerAsync throws InvalidOperationException if that worker is still
        /// busy.
        /// </summary>
        private void btn_jrks_Click(object sender, EventArgs e)
        {
            this.cmd.ShowOpaqueLayer(this.expandablePanel1, 125, true);
            this.pl_loading.Visible = true;
            this.backgroundWorker1.RunWorkerAsync(this.comboBoxEx1.Text);
        }

        /// <summary>
        /// Reloads the template drop-down from the user's template table. It clears the items
        /// first, then shows the first returned name and adds all names. If the table is empty, the
        /// list is left empty and the typed text is kept.
        /// </summary>
        private void pic_shuaxin_Click(object sender, EventArgs e)
        {
            this.comboBoxEx1.Items.Clear();
            DataSqlLite dataSqlLite = new DataSqlLite();
            string sql = "select 模板名称 from " + QuoteIdentifier(PassValue.用户名 + "_考试模板") + " ";
            DataTable templates = dataSqlLite.GetDataTable(sql);
            if (templates.Rows.Count != 0)
            {
                this.comboBoxEx1.Text = templates.Rows[0]["模板名称"].ToString();
                for (int i = 0; i < templates.Rows.Count; i++)
                {
                    this.comboBoxEx1.Items.Add(templates.Rows[i]["模板名称"].ToString());
                }
            }
        }
    }

}

/*
 * Generates an exam in one of two ways: from a saved template row, or from counts typed into the
 * form. Both paths write the same two tables under the current user's name prefix. Each DoWork
 * reads the whole question bank and splits it by type code into nine field arrays. For every type
 * whose requested count is not "0", it shuffles that array, inserts its first N rows as the exam's
 * questions, and then writes one info row with the counts and scores. The exam name, counts and
 * totals are left in PassValue's static fields. The RunWorkerCompleted handlers run after DoWork
 * ends, hide the loading layer, and then either open the confirmation window or pass the error to
 * 考试未生成, which relies on the info row being written last.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GALDAVEL
{
public partial class ExamForm : Form
{
    /// <summary>
    /// Builds an exam from the template named in e.Argument; every count and score comes from that
    /// one template row. Each question is its own insert and the info row comes last, so an
    /// exception at any step leaves the rows already written until the completion handler deletes
    /// them.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
        // ds serves only the template lookup; the writes below go through the static
        // DataSqlLite.UpdateData.
        DataSqlLite ds = new DataSqlLite();

        // The template name is read from comboBoxEx1 on the UI thread and passed in as e.Argument.
        // If no template has this name, dt1 has no rows and Rows[0] below throws. BackgroundWorker
        // passes that exception to RunWorkerCompleted in e.Error.
        string sql1 = "select * from " + PassValue.用户名 + "_考试模板 WHERE 模板名称='" + EscapeSql((string)e.Argument) + "'";
        DataTable dt1 = ds.GetDataTable(sql1);

        // The timestamp prefix lets the same template be used for several exams. HH is the 24-hour
        // clock, so morning and afternoon at the same hh:mm give different names.
        PassValue.考试名称 = "（" + DateTime.Now.ToString("yyyy-MM-dd,HH:mm") + "）" + (string)e.Argument;
        // From here on dt1 must have at least one row; if several templates share the name, only
        // the first row is used.
        PassValue.总分 = dt1.Rows[0]["总分"].ToString();
        PassValue.时长 = dt1.Rows[0]["时长"].ToString();
        PassValue.单选数量 = dt1.Rows[0]["单选数量"].ToString();
        PassValue.单选分值 = dt1.Rows[0]["单选分值"].ToString();
        PassValue.多选数量 = dt1.Rows[0]["多选数量"].ToString();
        PassValue.多选分值 = dt1.Rows[0]["多选分值"].ToString();
        PassValue.判断数量 = dt1.Rows[0]["判断数量"].ToString();
        PassValue.判断分值 = dt1.Rows[0]["判断分值"].ToString();
        PassValue.填空数量 = dt1.Rows[0]["填空数量"].ToString();
        PassValue.填空分值 = dt1.Rows[0]["填空分值"].ToString();
        PassValue.简答数量 = dt1.Rows[0]["简答数量"].ToString();
        PassValue.简答分值 = dt1.Rows[0]["简答分值"].ToString();
        PassValue.问答数量 = dt1.Rows[0]["问答数量"].ToString();
        PassValue.问答分值 = dt1.Rows[0]["问答分值"].ToString();
        PassValue.论述数量 = dt1.Rows[0]["论述数量"].ToString();
        PassValue.论述分值 = dt1.Rows[0]["论述分值"].ToString();
        PassValue.计算数量 = dt1.Rows[0]["计算数量"].ToString();
        PassValue.计算分值 = dt1.Rows[0]["计算分值"].ToString();
        PassValue.分析数量 = dt1.Rows[0]["分析数量"].ToString();
        PassValue.分析分值 = dt1.Rows[0]["分析分值"].ToString();
        
        // Every count is parsed here before any insert, so a template with a count that will not
        // parse fails with nothing written. For example, 20 single, 10 multiple and 0 for the
        // other seven types give 题目数量 "30".
        int questionCount = Convert.ToInt32(PassValue.单选数量) + Convert.ToInt32(PassValue.多选数量) + Convert.ToInt32(PassValue.判断数量) + Convert.ToInt32(PassValue.填空数量) + Convert.ToInt32(PassValue.简答数量) + Convert.ToInt32(PassValue.问答数量) + Convert.ToInt32(PassValue.论述数量) + Convert.ToInt32(PassValue.计算数量) + Convert.ToInt32(PassValue.分析数量);
        PassValue.题目数量 = questionCount.ToString();

        // The bank is read from DataSqlLite_tiku rather than the exam database, and every row is
        // loaded with no filter.
        DataSqlLite_tiku ds1 = new DataSqlLite_tiku();
        DataTable dt2 = ds1.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
        // Columns in dz are type, 序号 and answer, unlike the SELECT order; the inserts read index 0
        // as 题目类型, 1 as 题目序号 and 2 as 正确答案, so the two must stay in step.
        string[,] dz = new string[dt2.Rows.Count, 3];
        for (int i1 = 0; i1 < dt2.Rows.Count; i1++)
        {
            dz[i1, 0] = dt2.Rows[i1]["类型"].ToString();
            dz[i1, 1] = dt2.Rows[i1]["序号"].ToString();
            dz[i1, 2] = dt2.Rows[i1]["答案"].ToString();
        }

        // Type codes "1" to "9" pair with the nine count fields in the order used below: SingleChoiceRows
        // with 单选, MultipleChoiceRows with 多选, through AnalysisRows with 分析.
        SingleChoiceRows = new string[BankSingleChoiceCount, 3];
        // Each array is sized by its Bank count before SeparationSubjectType fills it from dz with
        // one type code. The arrays are fields, so each run replaces the previous run's arrays.
        SeparationSubjectType(dz, SingleChoiceRows, "1");
        MultipleChoiceRows = new string[BankMultipleChoiceCount, 3];
        SeparationSubjectType(dz, MultipleChoiceRows, "2");
        TrueFalseRows = new string[BankTrueFalseCount, 3];
        SeparationSubjectType(dz, TrueFalseRows, "3");
        FillBlankRows = new string[BankFillBlankCount, 3];
        SeparationSubjectType(dz, FillBlankRows, "4");
        ShortAnswerRows = new string[BankShortAnswerCount, 3];
        SeparationSubjectType(dz, ShortAnswerRows, "5");
        QuestionAnswerRows = new string[BankQuestionAnswerCount, 3];
        SeparationSubjectType(dz, QuestionAnswerRows, "6");
        DiscussionRows = new string[BankDiscussionCount, 3];
        SeparationSubjectType(dz, DiscussionRows, "7");
        CalculationRows = new string[BankCalculationCount, 3];
        SeparationSubjectType(dz, CalculationRows, "8");
        AnalysisRows = new string[BankAnalysisCount, 3];
        SeparationSubjectType(dz, AnalysisRows, "9");

        // The array is shuffled first and then its first N rows are taken, so the draw is random
        // without repeats within one type. N must not exceed the array's row count, or SingleChoiceRows[i, …]
        // throws IndexOutOfRangeException. The string test against "0" only skips the shuffle; a
        // count of 0 in another form still inserts nothing.
        if (PassValue.单选数量 != "0")
        {
            RandomSort(SingleChoiceRows);
            // The bound is parsed again on each loop test; a count of "5" takes rows 0 to 4 of the
            // shuffled array.
            for (int i = 0; i < Convert.ToInt32(PassValue.单选数量); i++)
            {
                // The table name joins PassValue.用户名 with _考试试题, so each user's questions go to
                // their own table; one INSERT is sent per drawn question.
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('"+ EscapeSql(PassValue.考试名称) + "','" + EscapeSql(SingleChoiceRows[i, 0]) + "','"+ EscapeSql(SingleChoiceRows[i, 1]) + "','" + EscapeSql(SingleChoiceRows[i, 2]) + "')";
                // Each row is a separate UpdateData call, so a failure part way through keeps the
                // earlier rows until 考试未生成 removes them.
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (PassValue.多选数量 != "0")
        {
            // Each type shuffles only its own array, so a draw in one type never changes the order
            // of another.
            RandomSort(MultipleChoiceRows);
            for (int i = 0; i < Convert.ToInt32(PassValue.多选数量); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(MultipleChoiceRows[i, 0]) + "','" + EscapeSql(MultipleChoiceRows[i, 1]) + "','" + EscapeSql(MultipleChoiceRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (PassValue.判断数量 != "0")
        {
            RandomSort(TrueFalseRows);
            for (int i = 0; i < Convert.ToInt32(PassValue.判断数量); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(TrueFalseRows[i, 0]) + "','" + EscapeSql(TrueFalseRows[i, 1]) + "','" + EscapeSql(TrueFalseRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (PassValue.填空数量 != "0")
        {
            RandomSort(FillBlankRows);
            for (int i = 0; i < Convert.ToInt32(PassValue.填空数量); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(FillBlankRows[i, 0]) + "','" + EscapeSql(FillBlankRows[i, 1]) + "','" + EscapeSql(FillBlankRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (PassValue.简答数量 != "0")
        {
            RandomSort(ShortAnswerRows);
            for (int i = 0; i < Convert.ToInt32(PassValue.简答数量); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(ShortAnswerRows[i, 0]) + "','" + EscapeSql(ShortAnswerRows[i, 1]) + "','" + EscapeSql(ShortAnswerRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (PassValue.问答数量 != "0")
        {
            RandomSort(QuestionAnswerRows);
            for (int i = 0; i < Convert.ToInt32(PassValue.问答数量); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(QuestionAnswerRows[i, 0]) + "','" + EscapeSql(QuestionAnswerRows[i, 1]) + "','" + EscapeSql(QuestionAnswerRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (PassValue.论述数量 != "0")
        {
            RandomSort(DiscussionRows);
            for (int i = 0; i < Convert.ToInt32(PassValue.论述数量); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(DiscussionRows[i, 0]) + "','" + EscapeSql(DiscussionRows[i, 1]) + "','" + EscapeSql(DiscussionRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (PassValue.计算数量 != "0")
        {
            RandomSort(CalculationRows);
            for (int i = 0; i < Convert.ToInt32(PassValue.计算数量); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(CalculationRows[i, 0]) + "','" + EscapeSql(CalculationRows[i, 1]) + "','" + EscapeSql(CalculationRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (PassValue.分析数量 != "0")
        {
            RandomSort(AnalysisRows);
            for (int i = 0; i < Convert.ToInt32(PassValue.分析数量); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(AnalysisRows[i, 0]) + "','" + EscapeSql(AnalysisRows[i, 1]) + "','" + EscapeSql(AnalysisRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        
        // The info row goes in only after every question row, which lets 考试未生成 treat a name with
        // no info row as a failed build. 考试日期 keeps only the date, while the exam name carries the
        // time to the minute. Counts and scores are the template's strings copied through
        // PassValue unchanged.
        string sql = "insert into " + PassValue.用户名 + "_考试信息 (考试名称,题库,考试日期,时长,总分,单选数量,单选分值,多选数量,多选分值,判断数量,判断分值,填空数量,填空分值,简答数量,简答分值,问答数量,问答分值,论述数量,论述分值,计算数量,计算分值,分析数量,分析分值)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(PassValue.题库) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + PassValue.时长 + "','" + PassValue.总分 + "','" + PassValue.单选数量 + "','" + PassValue.单选分值 + "','" + PassValue.多选数量 + "','" + PassValue.多选分值 + "','" + PassValue.判断数量 + "','" + PassValue.判断分值 + "','" + PassValue.填空数量 + "','" + PassValue.填空分值 + "','" + PassValue.简答数量 + "','" + PassValue.简答分值 + "','" + PassValue.问答数量 + "','" + PassValue.问答分值 + "','" + PassValue.论述数量 + "','" + PassValue.论述分值 + "','" + PassValue.计算数量 + "','" + PassValue.计算分值 + "','" + PassValue.分析数量 + "','" + PassValue.分析分值 + "') ";
        // If this write fails, the exam has question rows but no info row, and the completion
        // handler deletes those rows.
        DataSqlLite.UpdateData(sql, true);
    }

    /// <summary>
    /// Builds an exam from counts typed into the count inputs instead of a template. Every box must
    /// hold an integer, 0 to skip a type; an empty box passes the "0" test and then makes
    /// Convert.ToInt32 throw.
    /// </summary>
    private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
    {
        // The question rows below and the info row both go under the name in txt_name.
        PassValue.考试名称 = this.txt_name.Text;

        // The bank is read again here rather than shared with the template path, so each build
        // sees the bank as it is at that moment.
        DataSqlLite_tiku ds1 = new DataSqlLite_tiku();
        DataTable dt2 = ds1.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
        string[,] dz = new string[dt2.Rows.Count, 3];
        for (int i1 = 0; i1 < dt2.Rows.Count; i1++)
        {
            dz[i1, 0] = dt2.Rows[i1]["类型"].ToString();
            dz[i1, 1] = dt2.Rows[i1]["序号"].ToString();
            dz[i1, 2] = dt2.Rows[i1]["答案"].ToString();
        }

        // These are the same fields the template path assigns, so whichever worker runs replaces
        // what the other left.
        SingleChoiceRows = new string[BankSingleChoiceCount, 3];
        SeparationSubjectType(dz, SingleChoiceRows, "1");
        MultipleChoiceRows = new string[BankMultipleChoiceCount, 3];
        SeparationSubjectType(dz, MultipleChoiceRows, "2");
        TrueFalseRows = new string[BankTrueFalseCount, 3];
        SeparationSubjectType(dz, TrueFalseRows, "3");
        FillBlankRows = new string[BankFillBlankCount, 3];
        SeparationSubjectType(dz, FillBlankRows, "4");
        ShortAnswerRows = new string[BankShortAnswerCount, 3];
        SeparationSubjectType(dz, ShortAnswerRows, "5");
        QuestionAnswerRows = new string[BankQuestionAnswerCount, 3];
        SeparationSubjectType(dz, QuestionAnswerRows, "6");
        DiscussionRows = new string[BankDiscussionCount, 3];
        SeparationSubjectType(dz, DiscussionRows, "7");
        CalculationRows = new string[BankCalculationCount, 3];
        SeparationSubjectType(dz, CalculationRows, "8");
        AnalysisRows = new string[BankAnalysisCount, 3];
        SeparationSubjectType(dz, AnalysisRows, "9");

        // The box text is compared as typed, and the same box later supplies 题目数量 and the stored
        // count, so the info row matches the rows inserted.
        if (SingleChoiceCount.Text != "0")
        {
            RandomSort(SingleChoiceRows);
            // For example, 8 in SingleChoiceCount inserts rows 0 to 7 of the shuffled
            // single-choice array, all under the name from txt_name.
            for (int i = 0; i < Convert.ToInt32(SingleChoiceCount.Text); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(SingleChoiceRows[i, 0]) + "','" + EscapeSql(SingleChoiceRows[i, 1]) + "','" + EscapeSql(SingleChoiceRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (MultipleChoiceCount.Text != "0")
        {
            RandomSort(MultipleChoiceRows);
            for (int i = 0; i < Convert.ToInt32(MultipleChoiceCount.Text); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(MultipleChoiceRows[i, 0]) + "','" + EscapeSql(MultipleChoiceRows[i, 1]) + "','" + EscapeSql(MultipleChoiceRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (TrueFalseCount.Text != "0")
        {
            RandomSort(TrueFalseRows);
            for (int i = 0; i < Convert.ToInt32(TrueFalseCount.Text); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(TrueFalseRows[i, 0]) + "','" + EscapeSql(TrueFalseRows[i, 1]) + "','" + EscapeSql(TrueFalseRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (FillBlankCount.Text != "0")
        {
            RandomSort(FillBlankRows);
            for (int i = 0; i < Convert.ToInt32(FillBlankCount.Text); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(FillBlankRows[i, 0]) + "','" + EscapeSql(FillBlankRows[i, 1]) + "','" + EscapeSql(FillBlankRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (ShortAnswerCount.Text != "0")
        {
            RandomSort(ShortAnswerRows);
            for (int i = 0; i < Convert.ToInt32(ShortAnswerCount.Text); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(ShortAnswerRows[i, 0]) + "','" + EscapeSql(ShortAnswerRows[i, 1]) + "','" + EscapeSql(ShortAnswerRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (QuestionAnswerCount.Text != "0")
        {
            RandomSort(QuestionAnswerRows);
            for (int i = 0; i < Convert.ToInt32(QuestionAnswerCount.Text); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(QuestionAnswerRows[i, 0]) + "','" + EscapeSql(QuestionAnswerRows[i, 1]) + "','" + EscapeSql(QuestionAnswerRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (DiscussionCount.Text != "0")
        {
            RandomSort(DiscussionRows);
            for (int i = 0; i < Convert.ToInt32(DiscussionCount.Text); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(DiscussionRows[i, 0]) + "','" + EscapeSql(DiscussionRows[i, 1]) + "','" + EscapeSql(DiscussionRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (CalculationCount.Text != "0")
        {
            RandomSort(CalculationRows);
            for (int i = 0; i < Convert.ToInt32(CalculationCount.Text); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(CalculationRows[i, 0]) + "','" + EscapeSql(CalculationRows[i, 1]) + "','" + EscapeSql(CalculationRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        if (AnalysisCount.Text != "0")
        {
            RandomSort(AnalysisRows);
            for (int i = 0; i < Convert.ToInt32(AnalysisCount.Text); i++)
            {
                string updata = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + EscapeSql(PassValue.考试名称) + "','" + EscapeSql(AnalysisRows[i, 0]) + "','" + EscapeSql(AnalysisRows[i, 1]) + "','" + EscapeSql(AnalysisRows[i, 2]) + "')";
                DataSqlLite.UpdateData(updata, true);
            }
        }
        
        // Each box's text was already parsed by its loop test above unless it was exactly "0", so
        // this sum re-reads the same texts. For example, 10, 5 and 20 with six zeros give 题目数量
        // "35".
        int questionCount = Convert.ToInt32(SingleChoiceCount.Text) + Convert.ToInt32(MultipleChoiceCount.Text) + Convert.ToInt32(TrueFalseCount.Text) + Convert.ToInt32(FillBlankCount.Text) + Convert.ToInt32(ShortAnswerCount.Text) + Convert.ToInt32(QuestionAnswerCount.Text) + Convert.ToInt32(DiscussionCount.Text) + Convert.ToInt32(CalculationCount.Text) + Convert.ToInt32(AnalysisCount.Text);
        PassValue.题目数量 = questionCount.ToString();
        // Unlike the template path, 时长 and 总分 are taken as typed with no parsing, so any text in
        // those boxes reaches PassValue and the info row.
        PassValue.时长 = this.txt_time.Text;
        PassValue.总分 = this.txt_zf.Text;

        // The exam name, duration, total score and the per-type counts and scores all come from
        // the boxes, the same counts the draw above used.
        string sql = "insert into " + PassValue.用户名 + "_考试信息 (考试名称,题库,考试日期,时长,总分,单选数量,单选分值,多选数量,多选分值,判断数量,判断分值,填空数量,填空分值,简答数量,简答分值,问答数量,问答分值,论述数量,论述分值,计算数量,计算分值,分析数量,分析分值)values('" + EscapeSql(this.txt_name.Text) + "','" + EscapeSql(PassValue.题库) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + EscapeSql(this.txt_time.Text) + "','" + EscapeSql(this.txt_zf.Text) + "','" + this.SingleChoiceCount.Text + "','" + this.SingleChoiceScore.Text + "','" + this.MultipleChoiceCount.Text + "','" + this.MultipleChoiceScore.Text + "','" + this.TrueFalseCount.Text + "','" + this.TrueFalseScore.Text + "','" + this.FillBlankCount.Text + "','" + this.FillBlankScore.Text + "','" + this.ShortAnswerCount.Text + "','" + this.ShortAnswerScore.Text + "','" + this.QuestionAnswerCount.Text + "','" + this.QuestionAnswerScore.Text + "','" + this.DiscussionCount.Text + "','" + this.DiscussionScore.Text + "','" + this.CalculationCount.Text + "','" + this.CalculationScore.Text + "','" + this.AnalysisCount.Text + "','" + this.AnalysisScore.Text + "') ";
        // As in the template path, the info row is the last write and marks the exam as complete
        // for 考试未生成.
        DataSqlLite.UpdateData(sql, true);
    }

    /// <summary>
    /// Runs on the UI thread whether DoWork finished or threw, and hides the loading layer that
    /// stayed up while the rows were being written. The confirmation window opens only when the
    /// exam was created; otherwise the error is shown and the question rows written before it
    /// are removed.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Both hide steps run before the error check, so the form is usable again whether
        // generation succeeded or failed.
        this.pl_loading.Visible = false;
        this.cmd.HideOpaqueLayer();
        if (e.Error != null)
        {
            // The return keeps the confirmation window from opening for an exam that was not
            // created.
            考试未生成(e.Error);
            return;
        }
        // FrmQueren is built with no arguments and shown modelessly, so this handler returns at
        // once while the window stays open.
        FrmQueren f = new FrmQueren();
        f.Show();
    }

    /// <summary>
    /// Same as the template path, for backgroundWorker2.
    /// </summary>
    private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // This body is identical to backgroundWorker1's handler, so a change to one path's
        // completion behaviour needs the same change here.
        this.pl_loading.Visible = false;
        this.cmd.HideOpaqueLayer();
        if (e.Error != null)
        {
            考试未生成(e.Error);
            return;
        }
        FrmQueren f = new FrmQueren();
        f.Show();
    }

    /// <summary>
    /// The info row is written last, so an exam that failed has none: its question rows under
    /// PassValue.考试名称 are deleted, while an exam that has an info row keeps its rows.
    /// </summary>
    private void 考试未生成(Exception error)
    {
        // The exam name is passed as the ? parameter, while the table names are joined into the
        // text. The not-in subquery spares any name that already has an info row. If an earlier
        // exam with the same name was created, rows from this failed attempt under that name stay
        // too. If the failure came before the name was set, the delete targets whatever name
        // PassValue.考试名称 still holds.
        DataSqlLite.UpdateData("delete from " + PassValue.用户名 + "_考试试题 where 考试名称=? and 考试名称 not in (select 考试名称 from " + PassValue.用户名 + "_考试信息)", true, PassValue.考试名称);
        // The delete has already run when the message appears, and only error.Message is shown,
        // not the exception type or stack.
        MessageBox.Show("考试生成失败!\n" + error.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>
    /// Releases the components container when disposing is true and it was created, then always
    /// calls the Form's own Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
}

/*
 * Sets up an automatic paper by question type. When shown, the form reads every row of the 题目
 * table, counts the rows for type codes 1 to 9 into the static totals, and shows each count in a
 * label. For each type, a count input and a score input write their text into paired static
 * PassValue fields. Each then rebuilds that type's summary line of count, score per question and
 * their product, and calls 总分 to redo the grand total in txt_zf. Count inputs are checked against
 * the count labels, so AutoComposeForm_Shown has to fill those labels before any count can be
 * accepted. SeparationSubjectType and RandomSort are separate helpers on two-dimensional string
 * tables: one copies the rows of one type, the other shuffles columns 1 and 2 between rows.
 */
using DevComponents.DotNetBar;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using System;
using System.Windows.Forms;

namespace GALDAVEL
{
public partial class AutoComposeForm : Form
{
    private string[,] SingleChoiceRows;
    private string[,] MultipleChoiceRows;
    private string[,] TrueFalseRows;
    private string[,] FillBlankRows;
    private string[,] ShortAnswerRows;
    private string[,] QuestionAnswerRows;
    private string[,] DiscussionRows;
    private string[,] CalculationRows;
    private string[,] AnalysisRows;
    /// <summary>
    /// These totals are static, so every instance of the form shares them. AutoComposeForm_Shown sets
    /// them back to zero before counting, so showing the form again does not add to the old counts.
    /// </summary>
    public static int SingleChoiceTotal;
    public static int MultipleChoiceTotal;
    public static int TrueFalseTotal;
    public static int FillBlankTotal;
    public static int ShortAnswerTotal;
    public static int QuestionAnswerTotal;
    public static int DiscussionTotal;
    public static int CalculationTotal;
    public static int AnalysisTotal;
    private string PathName;
    private OpaqueCommand cmd = new OpaqueCommand();
    private string flag = "0";

    public AutoComposeForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Copies each row of _allInfo whose column 0 equals _subjectTypeID into _specific, packed from
    /// row 0 in the order found. _specific must have at least as many rows as there are matches,
    /// and at least three columns, or an IndexOutOfRangeException is thrown. Rows of _specific
    /// after the last match are left as they were.
    /// </summary>
    private void SeparationSubjectType(string[,] _allInfo, string[,] _specific, string _subjectTypeID)
    {
        // num is the next free row of _specific and ends as the number of matches; with no matches
        // nothing is written.
        int num = 0;
        for (int i = 0; i < _allInfo.GetLength(0); i++)
        {
            // The match is an exact ordinal string comparison, so "01" or " 1" does not match "1",
            // and a null cell in column 0 throws NullReferenceException from ToString. Example:
            // column 0 of "1", "2", "1" with _subjectTypeID "1" copies source rows 0 and 2 into
            // rows 0 and 1.
            if (_allInfo[i, 0].ToString() == _subjectTypeID)
            {
                // Column 0 receives the ID passed in rather than the source cell; after the
                // equality test the two hold the same text.
                _specific[num, 0] = _subjectTypeID;
                _specific[num, 1] = _allInfo[i, 1].ToString();
                _specific[num, 2] = _allInfo[i, 2].ToString();
                num++;
            }
        }
    }

    /// <summary>
    /// Shuffles in place: for each row i it swaps columns 1 and 2 with those of a randomly chosen
    /// row, leaving column 0 where it was, and returns the same array it was given. An array with
    /// no rows comes back unchanged.
    /// </summary>
    private string[,] RandomSort(string[,] array)
    {
        string text = "-1";
        string text2 = "-1";
        Random random = new Random();
        for (int i = 0; i < array.GetLength(0); i++)
        {
            // Next excludes its upper bound, so num is a valid row index from 0 to rows-1; when
            // num equals i the swap leaves the row as it was. Example: with three rows, i = 0 and
            // num = 2, rows 0 and 2 trade their columns 1 and 2.
            int num = random.Next(0, array.GetLength(0));
            // Row i is saved first because the next two assignments overwrite it before row num
            // receives the old values.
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
    /// Runs each time the form is shown: it gates two buttons, recounts the question bank and
    /// resets the nine summary lines.
    /// </summary>
    private void AutoComposeForm_Shown(object sender, EventArgs e)
    {
        // When PassValue.注册版 is "0" the btn_bc and btn_dc buttons are disabled; there is no else
        // branch that enables them again.
        if (PassValue.注册版 == "0")
        {
            this.btn_bc.Enabled = false;
            this.btn_dc.Enabled = false;
        }
        DataSqlLite_tiku dataSqlLite_tiku = new DataSqlLite_tiku();
        // One row per question in the bank; only the 序号 and 类型 columns are fetched.
        DataTable dataTable = dataSqlLite_tiku.GetDataTable("SELECT 序号,类型 FROM 题目");
        // Column 0 takes the type code and column 1 the 序号 value of the same row; Convert.ToInt32
        // throws if either cell is not numeric or holds a database null.
        int[,] array = new int[dataTable.Rows.Count, 2];
        AutoComposeForm.SingleChoiceTotal = 0;
        AutoComposeForm.MultipleChoiceTotal = 0;
        AutoComposeForm.TrueFalseTotal = 0;
        AutoComposeForm.FillBlankTotal = 0;
        AutoComposeForm.ShortAnswerTotal = 0;
        AutoComposeForm.QuestionAnswerTotal = 0;
        AutoComposeForm.DiscussionTotal = 0;
        AutoComposeForm.CalculationTotal = 0;
        AutoComposeForm.AnalysisTotal = 0;
        for (int i = 0; i < dataTable.Rows.Count; i++)
        {
            array[i, 0] = Convert.ToInt32(dataTable.Rows[i]["类型"]);
            array[i, 1] = Convert.ToInt32(dataTable.Rows[i]["序号"]);
        }
        // Counting compares the text of 类型, not the converted number, so each row lands in at most
        // one total and a code outside "1" to "9" is counted nowhere. Example: types 1, 1, 3 and
        // 12 give SingleChoiceTotal 2, TrueFalseTotal 1 and nothing for 12.
        for (int j = 0; j < dataTable.Rows.Count; j++)
        {
            if (dataTable.Rows[j]["类型"].ToString() == "1")
            {
                AutoComposeForm.SingleChoiceTotal++;
            }
            if (dataTable.Rows[j]["类型"].ToString() == "2")
            {
                AutoComposeForm.MultipleChoiceTotal++;
            }
            if (dataTable.Rows[j]["类型"].ToString() == "3")
            {
                AutoComposeForm.TrueFalseTotal++;
            }
            if (dataTable.Rows[j]["类型"].ToString() == "4")
            {
                AutoComposeForm.FillBlankTotal++;
            }
            if (dataTable.Rows[j]["类型"].ToString() == "5")
            {
                AutoComposeForm.ShortAnswerTotal++;
            }
            if (dataTable.Rows[j]["类型"].ToString() == "6")
            {
                AutoComposeForm.QuestionAnswerTotal++;
            }
            if (dataTable.Rows[j]["类型"].ToString() == "7")
            {
                AutoComposeForm.DiscussionTotal++;
            }
            if (dataTable.Rows[j]["类型"].ToString() == "8")
            {
                AutoComposeForm.CalculationTotal++;
            }
            if (dataTable.Rows[j]["类型"].ToString() == "9")
            {
                AutoComposeForm.AnalysisTotal++;
            }
        }
        // These label texts are the upper limits that the count handlers parse back with
        // Convert.ToInt32.
        this.singleChoiceCountLabel.Text = AutoComposeForm.SingleChoiceTotal.ToString();
        this.multipleChoiceCountLabel.Text = AutoComposeForm.MultipleChoiceTotal.ToString();
        this.trueFalseCountLabel.Text = AutoComposeForm.TrueFalseTotal.ToString();
        this.fillBlankCountLabel.Text = AutoComposeForm.FillBlankTotal.ToString();
        this.shortAnswerCountLabel.Text = AutoComposeForm.ShortAnswerTotal.ToString();
        this.questionAnswerCountLabel.Text = AutoComposeForm.QuestionAnswerTotal.ToString();
        this.discussionCountLabel.Text = AutoComposeForm.DiscussionTotal.ToString();
        this.calculationCountLabel.Text = AutoComposeForm.CalculationTotal.ToString();
        this.analysisCountLabel.Text = AutoComposeForm.AnalysisTotal.ToString();
        // Only the summary text goes back to zero; the PassValue counts and scores keep whatever
        // they already held, and 总分 reads those, not these labels.
        this.labelItem1.Text = "单选题：  0 题，每题 0 分，共 0 分";
        this.labelItem2.Text = "多选题：  0 题，每题 0 分，共 0 分";
        this.labelItem3.Text = "判断题：  0 题，每题 0 分，共 0 分";
        this.labelItem4.Text = "填空题：  0 题，每题 0 分，共 0 分";
        this.labelItem5.Text = "简答题：  0 题，每题 0 分，共 0 分";
        this.labelItem6.Text = "问答题：  0 题，每题 0 分，共 0 分";
        this.labelItem7.Text = "论述题：  0 题，每题 0 分，共 0 分";
        this.labelItem8.Text = "计算题：  0 题，每题 0 分，共 0 分";
        this.labelItem9.Text = "分析题：  0 题，每题 0 分，共 0 分";
    }

    /// <summary>
    /// Adds count times score over all nine PassValue pairs and shows the sum in txt_zf. A null
    /// field converts to 0, while text that is not an integer throws FormatException. Example: 10
    /// single-choice at 2 points and 5 multiple-choice at 4 points, all others 0, give 20 + 20 =
    /// 40.
    /// </summary>
    private void 总分()
    {
        int num = Convert.ToInt32(PassValue.单选数量) * Convert.ToInt32(PassValue.单选分值) + Convert.ToInt32(PassValue.多选数量) * Convert.ToInt32(PassValue.多选分值) + Convert.ToInt32(PassValue.判断数量) * Convert.ToInt32(PassValue.判断分值) + Convert.ToInt32(PassValue.填空数量) * Convert.ToInt32(PassValue.填空分值) + Convert.ToInt32(PassValue.简答数量) * Convert.ToInt32(PassValue.简答分值) + Convert.ToInt32(PassValue.问答数量) * Convert.ToInt32(PassValue.问答分值) + Convert.ToInt32(PassValue.论述数量) * Convert.ToInt32(PassValue.论述分值) + Convert.ToInt32(PassValue.计算数量) * Convert.ToInt32(PassValue.计算分值) + Convert.ToInt32(PassValue.分析数量) * Convert.ToInt32(PassValue.分析分值);
        this.txt_zf.Text = num.ToString();
    }

    /// <summary>
    /// Single-choice count handler. The only check is the upper one against the bank count, so a
    /// negative number passes it and is stored.
    /// </summary>
    private void singleCountInput_ValueChanged(object sender, EventArgs e)
    {
        // Both sides are parsed from display text. The label holds the bank count set in
        // AutoComposeForm_Shown.
        if (Convert.ToInt32(this.singleCountInput.Text) > Convert.ToInt32(this.singleChoiceCountLabel.Text))
        {
            MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // On rejection the input is set back to the bank count and the method returns before
            // the summary or total is touched.
            this.singleCountInput.Text = this.singleChoiceCountLabel.Text;
            return;
        }
        // The count is stored only once it is within the bank count, so 总分 and the score
        // handler never read a rejected count.
        PassValue.单选数量 = this.singleCountInput.Text;
        // The summary uses the stored count and the stored score, which the score handler may not
        // have set yet; a null part is concatenated as empty text and converts to 0 in the
        // product. Example: count 5 and score 2 put 10 in parts[5].
        LabelItem summaryLabel = this.labelItem1;
        string[] parts = new string[7];
        parts[0] = "单选题：  ";
        parts[1] = PassValue.单选数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.单选分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.单选数量) * Convert.ToInt32(PassValue.单选分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        // 总分 runs last so it sees the count just stored.
        this.总分();
    }

    /// <summary>
    /// Single-choice score handler: the score is stored with no range check, then the same summary
    /// and total are rebuilt as in the count handler.
    /// </summary>
    private void singleScoreInput_ValueChanged(object sender, EventArgs e)
    {
        PassValue.单选分值 = this.singleScoreInput.Text;
        LabelItem summaryLabel = this.labelItem1;
        string[] parts = new string[7];
        parts[0] = "单选题：  ";
        parts[1] = PassValue.单选数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.单选分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.单选数量) * Convert.ToInt32(PassValue.单选分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// Multiple-choice count, limited by multipleChoiceCountLabel and following the same rules as the
    /// single-choice count handler.
    /// </summary>
    private void multiCountInput_ValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToInt32(this.multiCountInput.Text) > Convert.ToInt32(this.multipleChoiceCountLabel.Text))
        {
            MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.multiCountInput.Text = this.multipleChoiceCountLabel.Text;
            return;
        }
        PassValue.多选数量 = this.multiCountInput.Text;
        LabelItem summaryLabel = this.labelItem2;
        string[] parts = new string[7];
        parts[0] = "多选题：  ";
        parts[1] = PassValue.多选数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.多选分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.多选数量) * Convert.ToInt32(PassValue.多选分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// Multiple-choice score handler: writes PassValue.多选分值 and rebuilds labelItem2 and the total,
    /// with no range check on the score.
    /// </summary>
    private void multiScoreInput_ValueChanged(object sender, EventArgs e)
    {
        PassValue.多选分值 = this.multiScoreInput.Text;
        LabelItem summaryLabel = this.labelItem2;
        string[] parts = new string[7];
        parts[0] = "多选题：  ";
        parts[1] = PassValue.多选数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.多选分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.多选数量) * Convert.ToInt32(PassValue.多选分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// True-false count handler: limited by trueFalseCountLabel, it stores PassValue.判断数量 and
    /// rewrites labelItem3 before calling 总分.
    /// </summary>
    private void trueFalseCountInput_ValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToInt32(this.trueFalseCountInput.Text) > Convert.ToInt32(this.trueFalseCountLabel.Text))
        {
            MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.trueFalseCountInput.Text = this.trueFalseCountLabel.Text;
            return;
        }
        PassValue.判断数量 = this.trueFalseCountInput.Text;
        LabelItem summaryLabel = this.labelItem3;
        string[] parts = new string[7];
        parts[0] = "判断题：  ";
        parts[1] = PassValue.判断数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.判断分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.判断数量) * Convert.ToInt32(PassValue.判断分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// True-false score handler; it reads the stored PassValue.判断数量, so the product uses the last
    /// count that passed the bank check.
    /// </summary>
    private void trueFalseScoreInput_ValueChanged(object sender, EventArgs e)
    {
        PassValue.判断分值 = this.trueFalseScoreInput.Text;
        LabelItem summaryLabel = this.labelItem3;
        string[] parts = new string[7];
        parts[0] = "判断题：  ";
        parts[1] = PassValue.判断数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.判断分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.判断数量) * Convert.ToInt32(PassValue.判断分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// fillBlank count handler: limited by fillBlankCountLabel, it writes PassValue.填空数量 and
    /// labelItem4 and then redoes the total.
    /// </summary>
    private void fillBlankCountInput_ValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToInt32(this.fillBlankCountInput.Text) > Convert.ToInt32(this.fillBlankCountLabel.Text))
        {
            MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.fillBlankCountInput.Text = this.fillBlankCountLabel.Text;
            return;
        }
        PassValue.填空数量 = this.fillBlankCountInput.Text;
        LabelItem summaryLabel = this.labelItem4;
        string[] parts = new string[7];
        parts[0] = "填空题：  ";
        parts[1] = PassValue.填空数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.填空分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.填空数量) * Convert.ToInt32(PassValue.填空分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// fillBlank score handler: the score goes into PassValue.填空分值 before any parsing, so text that
    /// is not an integer is already stored when the product throws FormatException.
    /// </summary>
    private void fillBlankScoreInput_ValueChanged(object sender, EventArgs e)
    {
        PassValue.填空分值 = this.fillBlankScoreInput.Text;
        LabelItem summaryLabel = this.labelItem4;
        string[] parts = new string[7];
        parts[0] = "填空题：  ";
        parts[1] = PassValue.填空数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.填空分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.填空数量) * Convert.ToInt32(PassValue.填空分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// shortAnswer count handler, limited by shortAnswerCountLabel; it writes PassValue.简答数量 and
    /// labelItem5.
    /// </summary>
    private void shortAnswerCountInput_ValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToInt32(this.shortAnswerCountInput.Text) > Convert.ToInt32(this.shortAnswerCountLabel.Text))
        {
            MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.shortAnswerCountInput.Text = this.shortAnswerCountLabel.Text;
            return;
        }
        PassValue.简答数量 = this.shortAnswerCountInput.Text;
        LabelItem summaryLabel = this.labelItem5;
        string[] parts = new string[7];
        parts[0] = "简答题：  ";
        parts[1] = PassValue.简答数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.简答分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.简答数量) * Convert.ToInt32(PassValue.简答分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// shortAnswer score handler: stores PassValue.简答分值 unchecked and multiplies it by the stored
    /// 简答数量 for labelItem5.
    /// </summary>
    private void shortAnswerScoreInput_ValueChanged(object sender, EventArgs e)
    {
        PassValue.简答分值 = this.shortAnswerScoreInput.Text;
        LabelItem summaryLabel = this.labelItem5;
        string[] parts = new string[7];
        parts[0] = "简答题：  ";
        parts[1] = PassValue.简答数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.简答分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.简答数量) * Convert.ToInt32(PassValue.简答分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// questionAnswer count handler, limited by questionAnswerCountLabel; it writes PassValue.问答数量
    /// and labelItem6.
    /// </summary>
    private void questionAnswerCountInput_ValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToInt32(this.questionAnswerCountInput.Text) > Convert.ToInt32(this.questionAnswerCountLabel.Text))
        {
            MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.questionAnswerCountInput.Text = this.questionAnswerCountLabel.Text;
            return;
        }
        PassValue.问答数量 = this.questionAnswerCountInput.Text;
        LabelItem summaryLabel = this.labelItem6;
        string[] parts = new string[7];
        parts[0] = "问答题：  ";
        parts[1] = PassValue.问答数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.问答分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.问答数量) * Convert.ToInt32(PassValue.问答分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// questionAnswer score handler: stores PassValue.问答分值 and rebuilds labelItem6; with no count
    /// stored yet the product is 0 and the count part is empty.
    /// </summary>
    private void questionAnswerScoreInput_ValueChanged(object sender, EventArgs e)
    {
        PassValue.问答分值 = this.questionAnswerScoreInput.Text;
        LabelItem summaryLabel = this.labelItem6;
        string[] parts = new string[7];
        parts[0] = "问答题：  ";
        parts[1] = PassValue.问答数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.问答分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.问答数量) * Convert.ToInt32(PassValue.问答分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// discussion count handler, limited by discussionCountLabel; it writes PassValue.论述数量 and
    /// labelItem7.
    /// </summary>
    private void discussionCountInput_ValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToInt32(this.discussionCountInput.Text) > Convert.ToInt32(this.discussionCountLabel.Text))
        {
            MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.discussionCountInput.Text = this.discussionCountLabel.Text;
            return;
        }
        PassValue.论述数量 = this.discussionCountInput.Text;
        LabelItem summaryLabel = this.labelItem7;
        string[] parts = new string[7];
        parts[0] = "论述题：  ";
        parts[1] = PassValue.论述数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.论述分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.论述数量) * Convert.ToInt32(PassValue.论述分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// discussion score handler: stores PassValue.论述分值 unchecked and rebuilds labelItem7 and the
    /// total.
    /// </summary>
    private void discussionScoreInput_ValueChanged(object sender, EventArgs e)
    {
        PassValue.论述分值 = this.discussionScoreInput.Text;
        LabelItem summaryLabel = this.labelItem7;
        string[] parts = new string[7];
        parts[0] = "论述题：  ";
        parts[1] = PassValue.论述数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.论述分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.论述数量) * Convert.ToInt32(PassValue.论述分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// calculation count handler, limited by calculationCountLabel. Example: with 8 in the bank,
    /// typing 9 shows the error and puts 8 back, while 8 is stored in PassValue.计算数量.
    /// </summary>
    private void calculationCountInput_ValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToInt32(this.calculationCountInput.Text) > Convert.ToInt32(this.calculationCountLabel.Text))
        {
            MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.calculationCountInput.Text = this.calculationCountLabel.Text;
            return;
        }
        PassValue.计算数量 = this.calculationCountInput.Text;
        LabelItem summaryLabel = this.labelItem8;
        string[] parts = new string[7];
        parts[0] = "计算题：  ";
        parts[1] = PassValue.计算数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.计算分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.计算数量) * Convert.ToInt32(PassValue.计算分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }

    /// <summary>
    /// calculation score handler, writing PassValue.计算分值. Example: a stored count of 3 and a score
    /// of 5 put 15 in labelItem8, and 总分 adds the same 15 to txt_zf.
    /// </summary>
    private void calculationScoreInput_ValueChanged(object sender, EventArgs e)
    {
        PassValue.计算分值 = this.calculationScoreInput.Text;
        LabelItem summaryLabel = this.labelItem8;
        string[] parts = new string[7];
        parts[0] = "计算题：  ";
        parts[1] = PassValue.计算数量;
        parts[2] = " 题，每题 ";
        parts[3] = PassValue.计算分值;
        parts[4] = " 分，共 ";
        parts[5] = (Convert.ToInt32(PassValue.计算数量) * Convert.ToInt32(PassValue.计算分值)).ToString();
        parts[6] = " 分";
        summaryLabel.Text = string.Concat(parts);
        this.总分();
    }
}
}

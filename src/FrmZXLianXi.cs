/*
 * Builds practice sets for the signed-in learner and opens FrmLianXiUI to run them. Each of the
 * nine type buttons reads the whole 题目 bank and keeps the rows of one type ID. It shuffles them
 * and saves the first N, where N is the text of comboBoxEx1. btn_lx_Click instead draws per-type
 * counts from the rows flagged 是否未做='1' in the learner's per-bank table and marks each drawn
 * question as done. Both paths write one row per question to the user's 练习习题 table and one summary
 * row to 练习信息, linked by the same 练习名称. FrmZXLianXi_Shown must run first, because its static
 * totals and the unanswered label counts size the arrays and bound every request.
 */
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System;
using System.Windows.Forms;

namespace GALDAVEL
{
    /// <summary>
    /// 专项练习窗体
    /// </summary>
    public partial class FrmZXLianXi : Form
    {
        /// <summary>
        /// 单选题数组
        /// </summary>
        private string[,] SingleChoiceRows;

        /// <summary>
        /// 多选题数组
        /// </summary>
        private string[,] MultipleChoiceRows;

        /// <summary>
        /// 判断题数组
        /// </summary>
        private string[,] TrueFalseRows;

        /// <summary>
        /// 填空题数组
        /// </summary>
        private string[,] FillBlankRows;

        /// <summary>
        /// 简答题数组
        /// </summary>
        private string[,] ShortAnswerRows;

        /// <summary>
        /// 问答题数组
        /// </summary>
        private string[,] QuestionAnswerRows;

        /// <summary>
        /// 论述题数组
        /// </summary>
        private string[,] DiscussionRows;

        /// <summary>
        /// 计算题数组
        /// </summary>
        private string[,] CalculationRows;

        /// <summary>
        /// 分析题数组
        /// </summary>
        private string[,] AnalysisRows;

        /// <summary>
        /// 未做题-单选题数组
        /// </summary>
        private string[,] UnansweredSingleChoiceRows;

        /// <summary>
        /// 未做题-多选题数组
        /// </summary>
        private string[,] UnansweredMultipleChoiceRows;

        /// <summary>
        /// 未做题-判断题数组
        /// </summary>
        private string[,] UnansweredTrueFalseRows;

        /// <summary>
        /// 未做题-填空题数组
        /// </summary>
        private string[,] UnansweredFillBlankRows;

        /// <summary>
        /// 未做题-简答题数组
        /// </summary>
        private string[,] UnansweredShortAnswerRows;

        /// <summary>
        /// 未做题-问答题数组
        /// </summary>
        private string[,] UnansweredQuestionAnswerRows;

        /// <summary>
        /// 未做题-论述题数组
        /// </summary>
        private string[,] UnansweredDiscussionRows;

        /// <summary>
        /// 未做题-计算题数组
        /// </summary>
        private string[,] UnansweredCalculationRows;

        /// <summary>
        /// 未做题-分析题数组
        /// </summary>
        private string[,] UnansweredAnalysisRows;

        /// <summary>
        /// 题库单选题数量
        /// </summary>
        public static int SingleChoiceCount;

        /// <summary>
        /// 题库多选题数量
        /// </summary>
        public static int MultipleChoiceCount;

        /// <summary>
        /// 题库判断题数量
        /// </summary>
        public static int TrueFalseCount;

        /// <summary>
        /// 题库填空题数量
        /// </summary>
        public static int FillBlankCount;

        /// <summary>
        /// 题库简答题数量
        /// </summary>
        public static int ShortAnswerCount;

        /// <summary>
        /// 题库问答题数量
        /// </summary>
        public static int QuestionAnswerCount;

        /// <summary>
        /// 题库论述题数量
        /// </summary>
        public static int DiscussionCount;

        /// <summary>
        /// 题库计算题数量
        /// </summary>
        public static int CalculationCount;

        /// <summary>
        /// 题库分析题数量
        /// </summary>
        public static int AnalysisCount;

        /// <summary>
        /// 未做题-题库单选题数量
        /// </summary>
        public static int UnansweredSingleChoiceCount;

        /// <summary>
        /// 未做题-题库多选题数量
        /// </summary>
        public static int UnansweredMultipleChoiceCount;

        /// <summary>
        /// 未做题-题库判断题数量
        /// </summary>
        public static int UnansweredTrueFalseCount;

        /// <summary>
        /// 未做题-题库填空题数量
        /// </summary>
        public static int UnansweredFillBlankCount;

        /// <summary>
        /// 未做题-题库简答题数量
        /// </summary>
        public static int UnansweredShortAnswerCount;

        /// <summary>
        /// 未做题-题库问答题数量
        /// </summary>
        public static int UnansweredQuestionAnswerCount;

        /// <summary>
        /// 未做题-题库论述题数量
        /// </summary>
        public static int UnansweredDiscussionCount;

        /// <summary>
        /// 未做题-题库计算题数量
        /// </summary>
        public static int UnansweredCalculationCount;

        /// <summary>
        /// 未做题-题库分析题数量
        /// </summary>
        public static int UnansweredAnalysisCount;
        /// <summary>
        /// 专项练习窗体
        /// </summary>
        public FrmZXLianXi()
        {
            // Only builds the controls and hooks the Shown, ValueChanged, CheckedChanged and Click
            // handlers. No data is read here. Until Shown runs, the static counts keep whatever an
            // earlier instance left (0 on first use), and the nine unanswered labels show the
            // designer text "1".
            InitializeComponent();
        }

        /// <summary>
        /// 将_allInfo按题型分离放到_specific变量
        /// </summary>
        /// <param name="_allInfo">所有信息类型</param>
        /// <param name="_specific">分离信息类型</param>
        /// <param name="_subjectTypeID">题型ID</param>
        private void SeparationSubjectType(string[,] _allInfo, string[,] _specific, string _subjectTypeID)
        {
            // N is the next free row of _specific. It advances only on a match, so matches are
            // packed from row 0 down in the order they appear in _allInfo.
            int N = 0;
            // Example: _allInfo rows ("1","7","A"), ("2","8","BC"), ("1","9","D") with ID "1" fill
            // _specific[0] = ("1","7","A") and _specific[1] = ("1","9","D"), leaving N at 2.
            for (int i = 0; i < _allInfo.GetLength(0); i++)
            {
                // This is ordinal string equality on column 0. "1" matches, but "01" or " 1" does
                // not, and such rows are silently left out.
                if (_allInfo[i, 0].ToString() == _subjectTypeID)
                {
                    // _specific is filled in place, and the caller keeps its own reference to it.
                    // It must have at least as many rows as there are matches, or the write at the
                    // overrunning match throws IndexOutOfRangeException. Rows past the last match
                    // stay null. Column 0 always gets the ID itself, so every filled row carries
                    // the same type.
                    _specific[N, 0] = _subjectTypeID;
                    // In the callers' layout, column 1 is the question number and column 2 the
                    // answer. Both are copied as they are.
                    _specific[N, 1] = _allInfo[i, 1].ToString();
                    _specific[N, 2] = _allInfo[i, 2].ToString();
                    ++N;
                }
            }
        }

        /// <summary>
        /// 随机化数组
        /// </summary>
        private string[,] RandomSort(string[,] array)
        {
            string val1 = "-1";
            string val2 = "-1";
            // Only columns 1 and 2 are moved; column 0 stays with its row. That is enough for the
            // filtered arrays this is called with, since SeparationSubjectType wrote the same type
            // ID into each filled row.
            int length = array.GetLength(0);
            Random rd = new Random();
            // Each index from first to last swaps with a position picked from the whole range, so
            // a row can move several times. Example with rows A,B,C: i=0, temp=2 gives C,B,A; i=1,
            // temp=1 leaves it; i=2, temp=0 gives A,B,C again.
            for (int i = 0; i < length; i++)
            {
                // The upper bound of Next is exclusive, so temp lies in 0..length-1. On an empty
                // array the loop body never runs, so Next is never called with an empty range.
                int temp = rd.Next(0, length);
                // Row i is saved before it is overwritten, so the swap needs no second array. When
                // temp equals i, the row is written back unchanged.
                val1 = array[i, 1];
                val2 = array[i, 2];
                array[i, 1] = array[temp, 1];
                array[i, 2] = array[temp, 2];
                array[temp, 1] = val1;
                array[temp, 2] = val2;
            }

            // Returns the same array object it shuffled. Every caller ignores the return value and
            // relies on the in-place change.
            return array;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each apostrophe so the value stays inside one '...' SQL literal: it's
            // becomes it''s. Null returns null, and in the callers' string concatenations a null
            // adds no text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 刷新未做题
        /// </summary>
        private void 刷新未做题()
        {
            // Counts questions whose 是否未做 is '1' in the learner's per-bank table, named from
            // PassValue.用户名 and PassValue.题库. The counts set the nine labels. Those labels bound
            // the inputs in the ValueChanged handlers and supply the 全选 values, and the counts
            // also size the Unanswered*Rows arrays in btn_lx_Click.
            DataSqlLite dataSqlLite = new DataSqlLite();
            // The filter compares 是否未做 with the text literal '1'. select * returns every column,
            // but only 题目类型 and 题目序号 are read below.
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("select * from " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关" + " where 是否未做=" + "'1'");
            int[,] data = new int[dataTable.Rows.Count, 2];
            // The totals are static and are set back to 0 on each call. A recount after a practice
            // therefore starts fresh instead of adding to the previous figures.
            UnansweredSingleChoiceCount = 0;
            UnansweredMultipleChoiceCount = 0;
            UnansweredTrueFalseCount = 0;
            UnansweredFillBlankCount = 0;
            UnansweredShortAnswerCount = 0;
            UnansweredQuestionAnswerCount = 0;
            UnansweredDiscussionCount = 0;
            UnansweredCalculationCount = 0;
            UnansweredAnalysisCount = 0;
            // Each 题目类型 and 题目序号 goes through Convert.ToInt32. A value that is not an integer
            // throws FormatException here, after the totals were zeroed but before any label
            // changes.
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = Convert.ToInt32(dataTable.Rows[i]["题目类型"]);
                data[i, 1] = Convert.ToInt32(dataTable.Rows[i]["题目序号"]);
            }

            // Each row is tested against the texts "1" to "9". A type such as "10" matches none
            // and is counted nowhere. Example: types 1, 1, 3, 9 give UnansweredSingleChoiceCount
            // 2, UnansweredTrueFalseCount 1 and UnansweredAnalysisCount 1, with the other six at
            // 0.
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                if (dataTable.Rows[i]["题目类型"].ToString() == "1")
                    ++UnansweredSingleChoiceCount;
                if (dataTable.Rows[i]["题目类型"].ToString() == "2")
                    ++UnansweredMultipleChoiceCount;
                if (dataTable.Rows[i]["题目类型"].ToString() == "3")
                    ++UnansweredTrueFalseCount;
                if (dataTable.Rows[i]["题目类型"].ToString() == "4")
                    ++UnansweredFillBlankCount;
                if (dataTable.Rows[i]["题目类型"].ToString() == "5")
                    ++UnansweredShortAnswerCount;
                if (dataTable.Rows[i]["题目类型"].ToString() == "6")
                    ++UnansweredQuestionAnswerCount;
                if (dataTable.Rows[i]["题目类型"].ToString() == "7")
                    ++UnansweredDiscussionCount;
                if (dataTable.Rows[i]["题目类型"].ToString() == "8")
                    ++UnansweredCalculationCount;
                if (dataTable.Rows[i]["题目类型"].ToString() == "9")
                    ++UnansweredAnalysisCount;
            }

            // The labels are written last. The ValueChanged handlers, the 全选 handlers and
            // btn_lx_Click all parse these texts with Convert.ToInt32, so they must stay plain
            // integers.
            lbl_dx.Text = UnansweredSingleChoiceCount.ToString();
            lbl_ddx.Text = UnansweredMultipleChoiceCount.ToString();
            lbl_pd.Text = UnansweredTrueFalseCount.ToString();
            lbl_tk.Text = UnansweredFillBlankCount.ToString();
            lbl_jd.Text = UnansweredShortAnswerCount.ToString();
            lbl_wd.Text = UnansweredQuestionAnswerCount.ToString();
            lbl_ls.Text = UnansweredDiscussionCount.ToString();
            lbl_js.Text = UnansweredCalculationCount.ToString();
            lbl_fx.Text = UnansweredAnalysisCount.ToString();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void FrmZXLianXi_Shown(object sender, EventArgs e)
        {
            // Shown fires when the form is first displayed, so the bank totals are in place before
            // any button can be pressed. DataSqlLite_tiku reads the question bank, while the
            // per-user tables go through DataSqlLite.
            DataSqlLite_tiku dataSqlLite = new DataSqlLite_tiku();
            // Only 序号 and 类型 are needed to count the bank by type.
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("SELECT 序号,类型 FROM 题目");
            int[,] data = new int[dataTable.Rows.Count, 2];
            // The nine bank totals are static, shared by every instance of this form, and reset on
            // each Shown. The nine type buttons size their arrays from them and compare each
            // request against them.
            SingleChoiceCount = 0;
            MultipleChoiceCount = 0;
            TrueFalseCount = 0;
            FillBlankCount = 0;
            ShortAnswerCount = 0;
            QuestionAnswerCount = 0;
            DiscussionCount = 0;
            CalculationCount = 0;
            AnalysisCount = 0;
            // As in 刷新未做题, a 类型 or 序号 that is not an integer throws FormatException here, after
            // the totals were set to 0.
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = Convert.ToInt32(dataTable.Rows[i]["类型"]);
                data[i, 1] = Convert.ToInt32(dataTable.Rows[i]["序号"]);
            }

            // Example: a bank with types 1, 2, 2, 4 leaves SingleChoiceCount 1,
            // MultipleChoiceCount 2 and FillBlankCount 1. A type text outside "1" to "9" is not
            // counted.
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                if (dataTable.Rows[i]["类型"].ToString() == "1")
                    ++SingleChoiceCount;
                if (dataTable.Rows[i]["类型"].ToString() == "2")
                    ++MultipleChoiceCount;
                if (dataTable.Rows[i]["类型"].ToString() == "3")
                    ++TrueFalseCount;
                if (dataTable.Rows[i]["类型"].ToString() == "4")
                    ++FillBlankCount;
                if (dataTable.Rows[i]["类型"].ToString() == "5")
                    ++ShortAnswerCount;
                if (dataTable.Rows[i]["类型"].ToString() == "6")
                    ++QuestionAnswerCount;
                if (dataTable.Rows[i]["类型"].ToString() == "7")
                    ++DiscussionCount;
                if (dataTable.Rows[i]["类型"].ToString() == "8")
                    ++CalculationCount;
                if (dataTable.Rows[i]["类型"].ToString() == "9")
                    ++AnalysisCount;
            }

            // Sets the nine unanswered labels, which bound the mixed-set inputs and feed the 全选
            // boxes. It does not use the bank totals counted above.
            刷新未做题();
        }

        /// <summary>
        /// 启动单选题练习
        /// </summary>
        private void btn_dx_Click(object sender, EventArgs e)
        {
            // This prefix becomes the start of 练习名称.
            string BT = "单选题练习_";

            // Every click re-reads all bank questions of all types and filters them in memory, so
            // the drawn rows reflect the bank at click time.
            DataSqlLite_tiku dataSqlLite = new DataSqlLite_tiku();
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
            // The layout is column 0 type, column 1 序号, column 2 答案. This is the layout
            // SeparationSubjectType and RandomSort expect.
            string[,] data = new string[dataTable.Rows.Count, 3];
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = dataTable.Rows[i]["类型"].ToString();
                data[i, 1] = dataTable.Rows[i]["序号"].ToString();
                data[i, 2] = dataTable.Rows[i]["答案"].ToString();
            }
            // The name has second resolution. The same name goes into each question row and into
            // the summary row, which is what ties them together.
            PassValue.练习名称 = BT + System.DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            // Only this type takes the combo text; the other eight counts are "0". All of these
            // are assigned before the count check below, so a rejected request still leaves them
            // changed while nothing is written.
            PassValue.练习单选数量 = comboBoxEx1.Text;
            PassValue.练习多选数量 = "0";
            PassValue.练习判断数量 = "0";
            PassValue.练习填空数量 = "0";
            PassValue.练习简答数量 = "0";
            PassValue.练习问答数量 = "0";
            PassValue.练习论述数量 = "0";
            PassValue.练习计算数量 = "0";
            PassValue.练习分析数量 = "0";
            // The total equals the single-choice count because only one type is drawn.
            PassValue.练习题目数量 = comboBoxEx1.Text;
            // The size comes from the total counted at Shown. SeparationSubjectType throws if the
            // bank now holds more type-1 rows than that total.
            SingleChoiceRows = new string[FrmZXLianXi.SingleChoiceCount, 3];
            SeparationSubjectType(data, SingleChoiceRows, "1");
            string sqlString;

            // Convert.ToInt32 throws FormatException if comboBoxEx1.Text is not an integer. The
            // request must not exceed SingleChoiceCount, the length of SingleChoiceRows, because the loop
            // reads rows 0 to request-1. Example: with 120 single-choice questions, a request of
            // 50 saves rows 0..49 of the shuffled array. A request of 150 shows the message and
            // writes nothing. A request of 0 passes and saves a set with no question rows.
            if (Convert.ToInt32(comboBoxEx1.Text) <= FrmZXLianXi.SingleChoiceCount)
            {
                // The whole filtered array is shuffled, and then the first N rows are taken. This
                // path draws from the full bank, done or not, and never changes 是否未做.
                RandomSort(SingleChoiceRows);
                // A negative text such as "-5" passes the check above, runs this loop zero times
                // and still writes a summary row with that count.
                for (int i = 0; i < Convert.ToInt32(this.comboBoxEx1.Text); i++)
                {
                    // Type, number and answer are escaped. 练习名称 is inserted as it is; it is built
                    // from the constant prefix and the formatted time.
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(SingleChoiceRows[i, 0]) + "','" + EscapeSql(SingleChoiceRows[i, 1]) + "','" + EscapeSql(SingleChoiceRows[i, 2]) + "')";
                    // Each question is saved by its own UpdateData call, all before the summary
                    // row.
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            else
            {

                // Returning here leaves both tables untouched and opens no practice window.
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // ToLongDateString uses the current culture's long date pattern, so the 练习日期 text
            // depends on the machine's culture. The count columns receive the PassValue strings
            // set above.
            sqlString = "insert into " + PassValue.用户名 + "_练习信息 " +
                "(练习名称,题库,练习日期,题目数量,单选数量,多选数量,判断数量,填空数量,简答数量,问答数量,论述数量,计算数量,分析数量)" +
                "values('" +
                PassValue.练习名称 + "','" +
                EscapeSql(PassValue.题库) + "','" +
                System.DateTime.Now.ToLongDateString() + "','" +
                PassValue.练习题目数量 + "','" +
                PassValue.练习单选数量 + "','" +
                PassValue.练习多选数量 + "','" +
                PassValue.练习判断数量 + "','" +
                PassValue.练习填空数量 + "','" +
                PassValue.练习简答数量 + "','" +
                PassValue.练习问答数量 + "','" +
                PassValue.练习论述数量 + "','" +
                PassValue.练习计算数量 + "','" +
                PassValue.练习分析数量 + "') ";

            // The summary row is written only after every question row.
            DataSqlLite.UpdateData(sqlString, true);
            // Show is non-modal, so this form stays usable and another set can be started while
            // the first one is open.
            FrmLianXiUI frm_lx = new FrmLianXiUI();
            frm_lx.Show();
        }

        /// <summary>
        /// 启动多选题练习
        /// </summary>
        private void btn_ddx_Click(object sender, EventArgs e)
        {
            // Same steps as btn_dx_Click with type ID "2": only 练习多选数量 and 练习题目数量 take the combo
            // text.
            string BT = "多选题练习_";

            DataSqlLite_tiku dataSqlLite = new DataSqlLite_tiku();
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
            string[,] data = new string[dataTable.Rows.Count, 3];
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = dataTable.Rows[i]["类型"].ToString();
                data[i, 1] = dataTable.Rows[i]["序号"].ToString();
                data[i, 2] = dataTable.Rows[i]["答案"].ToString();
            }
            PassValue.练习名称 = BT + System.DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            PassValue.练习单选数量 = "0";
            PassValue.练习多选数量 = comboBoxEx1.Text;
            PassValue.练习判断数量 = "0";
            PassValue.练习填空数量 = "0";
            PassValue.练习简答数量 = "0";
            PassValue.练习问答数量 = "0";
            PassValue.练习论述数量 = "0";
            PassValue.练习计算数量 = "0";
            PassValue.练习分析数量 = "0";
            PassValue.练习题目数量 = comboBoxEx1.Text;
            // The size comes from MultipleChoiceCount as counted at Shown, and the filter below
            // fills it from the current bank.
            MultipleChoiceRows = new string[FrmZXLianXi.MultipleChoiceCount, 3];
            SeparationSubjectType(data, MultipleChoiceRows, "2");
            string sqlString;

            // The request must not exceed MultipleChoiceCount, the length of MultipleChoiceRows, because the
            // loop reads rows 0 to request-1.
            if (Convert.ToInt32(comboBoxEx1.Text) <= FrmZXLianXi.MultipleChoiceCount)
            {
                // The draw covers all multiple-choice questions in the bank, and 是否未做 stays as it
                // was.
                RandomSort(MultipleChoiceRows);
                for (int i = 0; i < Convert.ToInt32(this.comboBoxEx1.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(MultipleChoiceRows[i, 0]) + "','" + EscapeSql(MultipleChoiceRows[i, 1]) + "','" + EscapeSql(MultipleChoiceRows[i, 2]) + "')";
                    // One row per drawn question, with the same column order as the other type
                    // buttons.
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            else
            {

                // Nothing is written and FrmLianXiUI does not open.
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            sqlString = "insert into " + PassValue.用户名 + "_练习信息 " +
                "(练习名称,题库,练习日期,题目数量,单选数量,多选数量,判断数量,填空数量,简答数量,问答数量,论述数量,计算数量,分析数量)" +
                "values('" +
                PassValue.练习名称 + "','" +
                EscapeSql(PassValue.题库) + "','" +
                System.DateTime.Now.ToLongDateString() + "','" +
                PassValue.练习题目数量 + "','" +
                PassValue.练习单选数量 + "','" +
                PassValue.练习多选数量 + "','" +
                PassValue.练习判断数量 + "','" +
                PassValue.练习填空数量 + "','" +
                PassValue.练习简答数量 + "','" +
                PassValue.练习问答数量 + "','" +
                PassValue.练习论述数量 + "','" +
                PassValue.练习计算数量 + "','" +
                PassValue.练习分析数量 + "') ";

            DataSqlLite.UpdateData(sqlString, true);
            // Opened after both inserts, so the new set is already saved when the window appears.
            FrmLianXiUI frm_lx = new FrmLianXiUI();
            frm_lx.Show();
        }

        /// <summary>
        /// 启动判断题练习
        /// </summary>
        private void btn_pd_Click(object sender, EventArgs e)
        {
            // Same steps as btn_dx_Click, for type ID "3" and TrueFalseCount.
            string BT = "判断题练习_";

            DataSqlLite_tiku dataSqlLite = new DataSqlLite_tiku();
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
            string[,] data = new string[dataTable.Rows.Count, 3];
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = dataTable.Rows[i]["类型"].ToString();
                data[i, 1] = dataTable.Rows[i]["序号"].ToString();
                data[i, 2] = dataTable.Rows[i]["答案"].ToString();
            }
            PassValue.练习名称 = BT + System.DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            PassValue.练习单选数量 = "0";
            PassValue.练习多选数量 = "0";
            PassValue.练习判断数量 = comboBoxEx1.Text;
            PassValue.练习填空数量 = "0";
            PassValue.练习简答数量 = "0";
            PassValue.练习问答数量 = "0";
            PassValue.练习论述数量 = "0";
            PassValue.练习计算数量 = "0";
            PassValue.练习分析数量 = "0";
            PassValue.练习题目数量 = comboBoxEx1.Text;
            // Sized from TrueFalseCount as counted at Shown, then filled with type "3" rows only.
            TrueFalseRows = new string[FrmZXLianXi.TrueFalseCount, 3];
            SeparationSubjectType(data, TrueFalseRows, "3");
            string sqlString;

            // The request must not exceed TrueFalseCount, the length of TrueFalseRows.
            if (Convert.ToInt32(comboBoxEx1.Text) <= FrmZXLianXi.TrueFalseCount)
            {
                // Shuffles all true/false rows. Only the first N are then saved.
                RandomSort(TrueFalseRows);
                for (int i = 0; i < Convert.ToInt32(this.comboBoxEx1.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(TrueFalseRows[i, 0]) + "','" + EscapeSql(TrueFalseRows[i, 1]) + "','" + EscapeSql(TrueFalseRows[i, 2]) + "')";
                    // Each row is saved by a separate call before the summary row.
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            else
            {

                // The PassValue counts set above stay changed even on this path.
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            sqlString = "insert into " + PassValue.用户名 + "_练习信息 " +
                "(练习名称,题库,练习日期,题目数量,单选数量,多选数量,判断数量,填空数量,简答数量,问答数量,论述数量,计算数量,分析数量)" +
                "values('" +
                PassValue.练习名称 + "','" +
                EscapeSql(PassValue.题库) + "','" +
                System.DateTime.Now.ToLongDateString() + "','" +
                PassValue.练习题目数量 + "','" +
                PassValue.练习单选数量 + "','" +
                PassValue.练习多选数量 + "','" +
                PassValue.练习判断数量 + "','" +
                PassValue.练习填空数量 + "','" +
                PassValue.练习简答数量 + "','" +
                PassValue.练习问答数量 + "','" +
                PassValue.练习论述数量 + "','" +
                PassValue.练习计算数量 + "','" +
                PassValue.练习分析数量 + "') ";

            DataSqlLite.UpdateData(sqlString, true);
            FrmLianXiUI frm_lx = new FrmLianXiUI();
            // Non-modal, as in btn_dx_Click.
            frm_lx.Show();
        }

        /// <summary>
        /// 启动填空题练习
        /// </summary>
        private void btn_tk_Click(object sender, EventArgs e)
        {
            // Same steps as btn_dx_Click with type ID "4" and FillBlankCount; 练习填空数量 gets the
            // combo text.
            string BT = "填空题练习_";

            DataSqlLite_tiku dataSqlLite = new DataSqlLite_tiku();
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
            string[,] data = new string[dataTable.Rows.Count, 3];
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = dataTable.Rows[i]["类型"].ToString();
                data[i, 1] = dataTable.Rows[i]["序号"].ToString();
                data[i, 2] = dataTable.Rows[i]["答案"].ToString();
            }
            PassValue.练习名称 = BT + System.DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            PassValue.练习单选数量 = "0";
            PassValue.练习多选数量 = "0";
            PassValue.练习判断数量 = "0";
            PassValue.练习填空数量 = comboBoxEx1.Text;
            PassValue.练习简答数量 = "0";
            PassValue.练习问答数量 = "0";
            PassValue.练习论述数量 = "0";
            PassValue.练习计算数量 = "0";
            PassValue.练习分析数量 = "0";
            PassValue.练习题目数量 = comboBoxEx1.Text;
            // The length is FillBlankCount from Shown, which is also the bound of the check below.
            FillBlankRows = new string[FrmZXLianXi.FillBlankCount, 3];
            SeparationSubjectType(data, FillBlankRows, "4");
            string sqlString;

            // The request must not exceed FillBlankCount, the length of FillBlankRows.
            if (Convert.ToInt32(comboBoxEx1.Text) <= FrmZXLianXi.FillBlankCount)
            {
                // Draws from every fill-in row in the bank without reading or setting 是否未做.
                RandomSort(FillBlankRows);
                for (int i = 0; i < Convert.ToInt32(this.comboBoxEx1.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(FillBlankRows[i, 0]) + "','" + EscapeSql(FillBlankRows[i, 1]) + "','" + EscapeSql(FillBlankRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            else
            {

                // Shown when the combo text is above FillBlankCount.
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            sqlString = "insert into " + PassValue.用户名 + "_练习信息 " +
                "(练习名称,题库,练习日期,题目数量,单选数量,多选数量,判断数量,填空数量,简答数量,问答数量,论述数量,计算数量,分析数量)" +
                "values('" +
                PassValue.练习名称 + "','" +
                EscapeSql(PassValue.题库) + "','" +
                System.DateTime.Now.ToLongDateString() + "','" +
                PassValue.练习题目数量 + "','" +
                PassValue.练习单选数量 + "','" +
                PassValue.练习多选数量 + "','" +
                PassValue.练习判断数量 + "','" +
                PassValue.练习填空数量 + "','" +
                PassValue.练习简答数量 + "','" +
                PassValue.练习问答数量 + "','" +
                PassValue.练习论述数量 + "','" +
                PassValue.练习计算数量 + "','" +
                PassValue.练习分析数量 + "') ";

            DataSqlLite.UpdateData(sqlString, true);
            FrmLianXiUI frm_lx = new FrmLianXiUI();
            frm_lx.Show();
        }

        /// <summary>
        /// 启动简答题练习
        /// </summary>
        private void btn_jd_Click(object sender, EventArgs e)
        {
            // Same steps as btn_dx_Click with type ID "5" and ShortAnswerCount; 练习简答数量 gets the
            // combo text.
            string BT = "简答题练习_";

            DataSqlLite_tiku dataSqlLite = new DataSqlLite_tiku();
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
            string[,] data = new string[dataTable.Rows.Count, 3];
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = dataTable.Rows[i]["类型"].ToString();
                data[i, 1] = dataTable.Rows[i]["序号"].ToString();
                data[i, 2] = dataTable.Rows[i]["答案"].ToString();
            }
            PassValue.练习名称 = BT + System.DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            PassValue.练习单选数量 = "0";
            PassValue.练习多选数量 = "0";
            PassValue.练习判断数量 = "0";
            PassValue.练习填空数量 = "0";
            PassValue.练习简答数量 = comboBoxEx1.Text;
            PassValue.练习问答数量 = "0";
            PassValue.练习论述数量 = "0";
            PassValue.练习计算数量 = "0";
            PassValue.练习分析数量 = "0";
            PassValue.练习题目数量 = comboBoxEx1.Text;
            // The length is ShortAnswerCount from Shown.
            ShortAnswerRows = new string[FrmZXLianXi.ShortAnswerCount, 3];
            SeparationSubjectType(data, ShortAnswerRows, "5");
            string sqlString;

            // The request must not exceed ShortAnswerCount, the length of ShortAnswerRows.
            if (Convert.ToInt32(comboBoxEx1.Text) <= FrmZXLianXi.ShortAnswerCount)
            {
                // The shuffle happens only after the check passes, so a rejected request leaves
                // the array in bank order.
                RandomSort(ShortAnswerRows);
                for (int i = 0; i < Convert.ToInt32(this.comboBoxEx1.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(ShortAnswerRows[i, 0]) + "','" + EscapeSql(ShortAnswerRows[i, 1]) + "','" + EscapeSql(ShortAnswerRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            else
            {

                // The request was larger than ShortAnswerCount.
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            sqlString = "insert into " + PassValue.用户名 + "_练习信息 " +
                "(练习名称,题库,练习日期,题目数量,单选数量,多选数量,判断数量,填空数量,简答数量,问答数量,论述数量,计算数量,分析数量)" +
                "values('" +
                PassValue.练习名称 + "','" +
                EscapeSql(PassValue.题库) + "','" +
                System.DateTime.Now.ToLongDateString() + "','" +
                PassValue.练习题目数量 + "','" +
                PassValue.练习单选数量 + "','" +
                PassValue.练习多选数量 + "','" +
                PassValue.练习判断数量 + "','" +
                PassValue.练习填空数量 + "','" +
                PassValue.练习简答数量 + "','" +
                PassValue.练习问答数量 + "','" +
                PassValue.练习论述数量 + "','" +
                PassValue.练习计算数量 + "','" +
                PassValue.练习分析数量 + "') ";

            DataSqlLite.UpdateData(sqlString, true);
            FrmLianXiUI frm_lx = new FrmLianXiUI();
            frm_lx.Show();
        }

        /// <summary>
        /// 启动问答题练习
        /// </summary>
        private void btn_wd_Click(object sender, EventArgs e)
        {
            // Same steps as btn_dx_Click, for type ID "6" and QuestionAnswerCount.
            string BT = "问答题练习_";

            DataSqlLite_tiku dataSqlLite = new DataSqlLite_tiku();
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
            string[,] data = new string[dataTable.Rows.Count, 3];
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = dataTable.Rows[i]["类型"].ToString();
                data[i, 1] = dataTable.Rows[i]["序号"].ToString();
                data[i, 2] = dataTable.Rows[i]["答案"].ToString();
            }
            PassValue.练习名称 = BT + System.DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            PassValue.练习单选数量 = "0";
            PassValue.练习多选数量 = "0";
            PassValue.练习判断数量 = "0";
            PassValue.练习填空数量 = "0";
            PassValue.练习简答数量 = "0";
            PassValue.练习问答数量 = comboBoxEx1.Text;
            PassValue.练习论述数量 = "0";
            PassValue.练习计算数量 = "0";
            PassValue.练习分析数量 = "0";
            PassValue.练习题目数量 = comboBoxEx1.Text;
            // The length is QuestionAnswerCount from Shown, filled with type "6" rows.
            QuestionAnswerRows = new string[FrmZXLianXi.QuestionAnswerCount, 3];
            SeparationSubjectType(data, QuestionAnswerRows, "6");
            string sqlString;

            // The request must not exceed QuestionAnswerCount, the length of QuestionAnswerRows.
            if (Convert.ToInt32(comboBoxEx1.Text) <= FrmZXLianXi.QuestionAnswerCount)
            {
                // The first N shuffled rows form the set. Done and undone questions are treated
                // alike.
                RandomSort(QuestionAnswerRows);
                for (int i = 0; i < Convert.ToInt32(this.comboBoxEx1.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(QuestionAnswerRows[i, 0]) + "','" + EscapeSql(QuestionAnswerRows[i, 1]) + "','" + EscapeSql(QuestionAnswerRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            else
            {

                // The request was larger than QuestionAnswerCount, and nothing is saved.
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            sqlString = "insert into " + PassValue.用户名 + "_练习信息 " +
                "(练习名称,题库,练习日期,题目数量,单选数量,多选数量,判断数量,填空数量,简答数量,问答数量,论述数量,计算数量,分析数量)" +
                "values('" +
                PassValue.练习名称 + "','" +
                EscapeSql(PassValue.题库) + "','" +
                System.DateTime.Now.ToLongDateString() + "','" +
                PassValue.练习题目数量 + "','" +
                PassValue.练习单选数量 + "','" +
                PassValue.练习多选数量 + "','" +
                PassValue.练习判断数量 + "','" +
                PassValue.练习填空数量 + "','" +
                PassValue.练习简答数量 + "','" +
                PassValue.练习问答数量 + "','" +
                PassValue.练习论述数量 + "','" +
                PassValue.练习计算数量 + "','" +
                PassValue.练习分析数量 + "') ";

            DataSqlLite.UpdateData(sqlString, true);
            FrmLianXiUI frm_lx = new FrmLianXiUI();
            frm_lx.Show();
        }

        /// <summary>
        /// 启动论述题练习
        /// </summary>
        private void btn_ls_Click(object sender, EventArgs e)
        {
            // Same steps as btn_dx_Click with type ID "7" and DiscussionCount; 练习论述数量 gets the
            // combo text.
            string BT = "论述题练习_";

            DataSqlLite_tiku dataSqlLite = new DataSqlLite_tiku();
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
            string[,] data = new string[dataTable.Rows.Count, 3];
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = dataTable.Rows[i]["类型"].ToString();
                data[i, 1] = dataTable.Rows[i]["序号"].ToString();
                data[i, 2] = dataTable.Rows[i]["答案"].ToString();
            }
            PassValue.练习名称 = BT + System.DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            PassValue.练习单选数量 = "0";
            PassValue.练习多选数量 = "0";
            PassValue.练习判断数量 = "0";
            PassValue.练习填空数量 = "0";
            PassValue.练习简答数量 = "0";
            PassValue.练习问答数量 = "0";
            PassValue.练习论述数量 = comboBoxEx1.Text;
            PassValue.练习计算数量 = "0";
            PassValue.练习分析数量 = "0";
            PassValue.练习题目数量 = comboBoxEx1.Text;
            // The length is DiscussionCount from Shown.
            DiscussionRows = new string[FrmZXLianXi.DiscussionCount, 3];
            SeparationSubjectType(data, DiscussionRows, "7");
            string sqlString;

            // The request must not exceed DiscussionCount, the length of DiscussionRows.
            if (Convert.ToInt32(comboBoxEx1.Text) <= FrmZXLianXi.DiscussionCount)
            {
                // Shuffled in place, and then rows 0 to N-1 are saved.
                RandomSort(DiscussionRows);
                for (int i = 0; i < Convert.ToInt32(this.comboBoxEx1.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(DiscussionRows[i, 0]) + "','" + EscapeSql(DiscussionRows[i, 1]) + "','" + EscapeSql(DiscussionRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            else
            {

                // The request was larger than DiscussionCount.
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            sqlString = "insert into " + PassValue.用户名 + "_练习信息 " +
                "(练习名称,题库,练习日期,题目数量,单选数量,多选数量,判断数量,填空数量,简答数量,问答数量,论述数量,计算数量,分析数量)" +
                "values('" +
                PassValue.练习名称 + "','" +
                EscapeSql(PassValue.题库) + "','" +
                System.DateTime.Now.ToLongDateString() + "','" +
                PassValue.练习题目数量 + "','" +
                PassValue.练习单选数量 + "','" +
                PassValue.练习多选数量 + "','" +
                PassValue.练习判断数量 + "','" +
                PassValue.练习填空数量 + "','" +
                PassValue.练习简答数量 + "','" +
                PassValue.练习问答数量 + "','" +
                PassValue.练习论述数量 + "','" +
                PassValue.练习计算数量 + "','" +
                PassValue.练习分析数量 + "') ";

            DataSqlLite.UpdateData(sqlString, true);
            FrmLianXiUI frm_lx = new FrmLianXiUI();
            frm_lx.Show();
        }

        /// <summary>
        /// 启动计算题练习
        /// </summary>
        private void btn_js_Click(object sender, EventArgs e)
        {
            // Same steps as btn_dx_Click with type ID "8" and CalculationCount; 练习计算数量 gets the
            // combo text.
            string BT = "计算题练习_";

            DataSqlLite_tiku dataSqlLite = new DataSqlLite_tiku();
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
            string[,] data = new string[dataTable.Rows.Count, 3];
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = dataTable.Rows[i]["类型"].ToString();
                data[i, 1] = dataTable.Rows[i]["序号"].ToString();
                data[i, 2] = dataTable.Rows[i]["答案"].ToString();
            }
            PassValue.练习名称 = BT + System.DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            PassValue.练习单选数量 = "0";
            PassValue.练习多选数量 = "0";
            PassValue.练习判断数量 = "0";
            PassValue.练习填空数量 = "0";
            PassValue.练习简答数量 = "0";
            PassValue.练习问答数量 = "0";
            PassValue.练习论述数量 = "0";
            PassValue.练习计算数量 = comboBoxEx1.Text;
            PassValue.练习分析数量 = "0";
            PassValue.练习题目数量 = comboBoxEx1.Text;
            // The length is CalculationCount from Shown.
            CalculationRows = new string[FrmZXLianXi.CalculationCount, 3];
            SeparationSubjectType(data, CalculationRows, "8");
            string sqlString;

            // The request must not exceed CalculationCount, the length of CalculationRows.
            if (Convert.ToInt32(comboBoxEx1.Text) <= FrmZXLianXi.CalculationCount)
            {
                // Draws from every calculation row in the bank.
                RandomSort(CalculationRows);
                for (int i = 0; i < Convert.ToInt32(this.comboBoxEx1.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(CalculationRows[i, 0]) + "','" + EscapeSql(CalculationRows[i, 1]) + "','" + EscapeSql(CalculationRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            else
            {

                // The request was larger than CalculationCount.
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            sqlString = "insert into " + PassValue.用户名 + "_练习信息 " +
                "(练习名称,题库,练习日期,题目数量,单选数量,多选数量,判断数量,填空数量,简答数量,问答数量,论述数量,计算数量,分析数量)" +
                "values('" +
                PassValue.练习名称 + "','" +
                EscapeSql(PassValue.题库) + "','" +
                System.DateTime.Now.ToLongDateString() + "','" +
                PassValue.练习题目数量 + "','" +
                PassValue.练习单选数量 + "','" +
                PassValue.练习多选数量 + "','" +
                PassValue.练习判断数量 + "','" +
                PassValue.练习填空数量 + "','" +
                PassValue.练习简答数量 + "','" +
                PassValue.练习问答数量 + "','" +
                PassValue.练习论述数量 + "','" +
                PassValue.练习计算数量 + "','" +
                PassValue.练习分析数量 + "') ";

            DataSqlLite.UpdateData(sqlString, true);
            FrmLianXiUI frm_lx = new FrmLianXiUI();
            frm_lx.Show();
        }

        /// <summary>
        /// 启动分析题练习
        /// </summary>
        private void btn_fx_Click(object sender, EventArgs e)
        {
            // Same steps as btn_dx_Click with type ID "9" and AnalysisCount; 练习分析数量 gets the combo
            // text.
            string BT = "分析题练习_";

            DataSqlLite_tiku dataSqlLite = new DataSqlLite_tiku();
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
            string[,] data = new string[dataTable.Rows.Count, 3];
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = dataTable.Rows[i]["类型"].ToString();
                data[i, 1] = dataTable.Rows[i]["序号"].ToString();
                data[i, 2] = dataTable.Rows[i]["答案"].ToString();
            }
            PassValue.练习名称 = BT + System.DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            PassValue.练习单选数量 = "0";
            PassValue.练习多选数量 = "0";
            PassValue.练习判断数量 = "0";
            PassValue.练习填空数量 = "0";
            PassValue.练习简答数量 = "0";
            PassValue.练习问答数量 = "0";
            PassValue.练习论述数量 = "0";
            PassValue.练习计算数量 = "0";
            PassValue.练习分析数量 = comboBoxEx1.Text;
            PassValue.练习题目数量 = comboBoxEx1.Text;
            // The length is AnalysisCount from Shown.
            AnalysisRows = new string[FrmZXLianXi.AnalysisCount, 3];
            SeparationSubjectType(data, AnalysisRows, "9");
            string sqlString;

            // The request must not exceed AnalysisCount, the length of AnalysisRows.
            if (Convert.ToInt32(comboBoxEx1.Text) <= FrmZXLianXi.AnalysisCount)
            {
                // Shuffled in place, and then rows 0 to N-1 are saved.
                RandomSort(AnalysisRows);
                for (int i = 0; i < Convert.ToInt32(this.comboBoxEx1.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(AnalysisRows[i, 0]) + "','" + EscapeSql(AnalysisRows[i, 1]) + "','" + EscapeSql(AnalysisRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            else
            {

                // The request was larger than AnalysisCount.
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            sqlString = "insert into " + PassValue.用户名 + "_练习信息 " +
                "(练习名称,题库,练习日期,题目数量,单选数量,多选数量,判断数量,填空数量,简答数量,问答数量,论述数量,计算数量,分析数量)" +
                "values('" +
                PassValue.练习名称 + "','" +
                EscapeSql(PassValue.题库) + "','" +
                System.DateTime.Now.ToLongDateString() + "','" +
                PassValue.练习题目数量 + "','" +
                PassValue.练习单选数量 + "','" +
                PassValue.练习多选数量 + "','" +
                PassValue.练习判断数量 + "','" +
                PassValue.练习填空数量 + "','" +
                PassValue.练习简答数量 + "','" +
                PassValue.练习问答数量 + "','" +
                PassValue.练习论述数量 + "','" +
                PassValue.练习计算数量 + "','" +
                PassValue.练习分析数量 + "') ";

            DataSqlLite.UpdateData(sqlString, true);
            FrmLianXiUI frm_lx = new FrmLianXiUI();
            frm_lx.Show();
        }

        /// <summary>
        /// 计算选择总数量
        /// </summary>
        private void 题目数量()
        {
            // Adds the nine input texts. Example: 10, 5, 0, 0, 0, 0, 0, 2, 0 gives "17". An empty
            // or non-numeric text throws FormatException. txt_ztl is read-only to the user, and
            // btn_lx_Click saves its text as 题目数量.
            this.txt_ztl.Text = Convert.ToString(Convert.ToInt32(this.iti_dxsl.Text) + Convert.ToInt32(this.iti_ddxsl.Text) + Convert.ToInt32(this.iti_pdsl.Text) + Convert.ToInt32(this.iti_tksl.Text) + Convert.ToInt32(this.iti_jdsl.Text) + Convert.ToInt32(this.iti_wdsl.Text) + Convert.ToInt32(this.iti_lssl.Text) + Convert.ToInt32(this.iti_jssl.Text) + Convert.ToInt32(this.iti_fxsl.Text));
        }
        private void iti_dxsl_ValueChanged(object sender, EventArgs e)
        {
            // The limit is the unanswered count in lbl_dx, not the bank count. The mixed set draws
            // only from unanswered questions, and UnansweredSingleChoiceRows has exactly that many rows.
            if (Convert.ToInt32(this.iti_dxsl.Text) > Convert.ToInt32(this.lbl_dx.Text))
            {
                // On rejection the input is set back to the label count and the method returns, so
                // txt_ztl and 练习单选数量 are not updated in this call.
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.iti_dxsl.Text = this.lbl_dx.Text;
                return;
            }
            题目数量();
            // The PassValue count follows the input. btn_lx_Click writes the input texts
            // themselves into 练习信息, and a later type button overwrites this value.
            PassValue.练习单选数量 = this.iti_dxsl.Text;
        }

        /// <summary>
        /// Same rule as iti_dxsl_ValueChanged, bounded by the unanswered count in lbl_ddx and
        /// feeding 练习多选数量.
        /// </summary>
        private void iti_ddxsl_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.iti_ddxsl.Text) > Convert.ToInt32(this.lbl_ddx.Text))
            {
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // On rejection the input is reset to the label and the total is not recomputed
                // here.
                this.iti_ddxsl.Text = this.lbl_ddx.Text;
                return;
            }
            题目数量();
            PassValue.练习多选数量 = this.iti_ddxsl.Text;
        }

        /// <summary>
        /// Bounded by lbl_pd and feeding 练习判断数量.
        /// </summary>
        private void iti_pdsl_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.iti_pdsl.Text) > Convert.ToInt32(this.lbl_pd.Text))
            {
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.iti_pdsl.Text = this.lbl_pd.Text;
                return;
            }
            题目数量();
            PassValue.练习判断数量 = this.iti_pdsl.Text;
        }

        /// <summary>
        /// Bounded by lbl_tk and feeding 练习填空数量.
        /// </summary>
        private void iti_tksl_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.iti_tksl.Text) > Convert.ToInt32(this.lbl_tk.Text))
            {
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.iti_tksl.Text = this.lbl_tk.Text;
                return;
            }
            题目数量();
            PassValue.练习填空数量 = this.iti_tksl.Text;
        }

        /// <summary>
        /// Bounded by lbl_jd and feeding 练习简答数量.
        /// </summary>
        private void iti_jdsl_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.iti_jdsl.Text) > Convert.ToInt32(this.lbl_jd.Text))
            {
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.iti_jdsl.Text = this.lbl_jd.Text;
                return;
            }
            题目数量();
            PassValue.练习简答数量 = this.iti_jdsl.Text;
        }

        /// <summary>
        /// Bounded by lbl_wd and feeding 练习问答数量.
        /// </summary>
        private void iti_wdsl_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.iti_wdsl.Text) > Convert.ToInt32(this.lbl_wd.Text))
            {
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.iti_wdsl.Text = this.lbl_wd.Text;
                return;
            }
            题目数量();
            PassValue.练习问答数量 = this.iti_wdsl.Text;
        }

        /// <summary>
        /// Bounded by lbl_ls and feeding 练习论述数量.
        /// </summary>
        private void iti_lssl_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.iti_lssl.Text) > Convert.ToInt32(this.lbl_ls.Text))
            {
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.iti_lssl.Text = this.lbl_ls.Text;
                return;
            }
            题目数量();
            PassValue.练习论述数量 = this.iti_lssl.Text;
        }

        /// <summary>
        /// Bounded by lbl_js and feeding 练习计算数量.
        /// </summary>
        private void iti_jssl_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.iti_jssl.Text) > Convert.ToInt32(this.lbl_js.Text))
            {
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.iti_jssl.Text = this.lbl_js.Text;
                return;
            }
            题目数量();
            PassValue.练习计算数量 = this.iti_jssl.Text;
        }

        /// <summary>
        /// Bounded by lbl_fx and feeding 练习分析数量.
        /// </summary>
        private void iti_fxsl_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.iti_fxsl.Text) > Convert.ToInt32(this.lbl_fx.Text))
            {
                MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.iti_fxsl.Text = this.lbl_fx.Text;
                return;
            }
            题目数量();
            PassValue.练习分析数量 = this.iti_fxsl.Text;
        }

        /// <summary>
        /// 未做题练习
        /// </summary>
        private void btn_lx_Click(object sender, EventArgs e)
        {
            // The last set lowered the unanswered labels but not the inputs. An input left above its
            // label is met as its own ValueChanged check meets it, and nothing is drawn or marked.
            IntegerInput[] inputs = { iti_dxsl, iti_ddxsl, iti_pdsl, iti_tksl, iti_jdsl, iti_wdsl, iti_lssl, iti_jssl, iti_fxsl };
            // Input k and label k must name the same type; both arrays follow type IDs 1 to 9 in
            // order.
            LabelX[] labels = { lbl_dx, lbl_ddx, lbl_pd, lbl_tk, lbl_jd, lbl_wd, lbl_ls, lbl_js, lbl_fx };
            bool over = false;
            // All nine are checked before returning, so several messages can appear in one press
            // and every over-limit input is cut at once.
            for (int k = 0; k < inputs.Length; k++)
            {
                if (Convert.ToInt32(inputs[k].Text) > Convert.ToInt32(labels[k].Text))
                {
                    MessageBox.Show("数量超出题库题目数量!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    inputs[k].Text = labels[k].Text;
                    over = true;
                }
            }
            // Even one over-limit type stops the whole draw, so the user has to press again after
            // the cuts.
            if (over)
            {
                return;
            }
            string BT = "未做题练习_";
            PassValue.练习名称 = BT + System.DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            // The total is the txt_ztl text, which 题目数量 keeps as the sum of the inputs.
            PassValue.练习题目数量 = txt_ztl.Text;
            string TableName = PassValue.用户名 + "_" + PassValue.题库 + "_题目相关";
            // Re-reads the unanswered rows. The array sizes below come from the counts of the last
            // 刷新未做题 call, so each Unanswered*Rows array fits only while the number of rows of its type in this
            // result has not grown since then.
            DataSqlLite dataSqlLite = new DataSqlLite();
            string sql = "select * from " + TableName + " where 是否未做=" + "'1'";   
            System.Data.DataTable dataTable = dataSqlLite.GetDataTable(sql);
            // Column 2 is taken from 正确答案 in the per-bank table, not from 答案 in the bank as the
            // type buttons do.
            string[,] data = new string[dataTable.Rows.Count, 3];
            for (int i = 0; i < dataTable.Rows.Count; ++i)
            {
                data[i, 0] = dataTable.Rows[i]["题目类型"].ToString();
                data[i, 1] = dataTable.Rows[i]["题目序号"].ToString();
                data[i, 2] = dataTable.Rows[i]["正确答案"].ToString();
            }
            // Each type is filtered from the same data into its own array. A type with a count of
            // 0 gets a zero-row array, which its skipped block below never touches.
            UnansweredSingleChoiceRows = new string[FrmZXLianXi.UnansweredSingleChoiceCount, 3];
            SeparationSubjectType(data, UnansweredSingleChoiceRows, "1");
            UnansweredMultipleChoiceRows = new string[FrmZXLianXi.UnansweredMultipleChoiceCount, 3];
            SeparationSubjectType(data, UnansweredMultipleChoiceRows, "2");
            UnansweredTrueFalseRows = new string[FrmZXLianXi.UnansweredTrueFalseCount, 3];
            SeparationSubjectType(data, UnansweredTrueFalseRows, "3");
            UnansweredFillBlankRows = new string[FrmZXLianXi.UnansweredFillBlankCount, 3];
            SeparationSubjectType(data, UnansweredFillBlankRows, "4");
            UnansweredShortAnswerRows = new string[FrmZXLianXi.UnansweredShortAnswerCount, 3];
            SeparationSubjectType(data, UnansweredShortAnswerRows, "5");
            UnansweredQuestionAnswerRows = new string[FrmZXLianXi.UnansweredQuestionAnswerCount, 3];
            SeparationSubjectType(data, UnansweredQuestionAnswerRows, "6");
            UnansweredDiscussionRows = new string[FrmZXLianXi.UnansweredDiscussionCount, 3];
            SeparationSubjectType(data, UnansweredDiscussionRows, "7");
            UnansweredCalculationRows = new string[FrmZXLianXi.UnansweredCalculationCount, 3];
            SeparationSubjectType(data, UnansweredCalculationRows, "8");
            UnansweredAnalysisRows = new string[FrmZXLianXi.UnansweredAnalysisCount, 3];
            SeparationSubjectType(data, UnansweredAnalysisRows, "9");
            string sqlString;
            //题目随机
            if (iti_dxsl.Text != "0")
            {
                // Types left at "0" are skipped without shuffling. The input was checked against
                // lbl_dx above, which equals the length of UnansweredSingleChoiceRows, so the loop indexes stay in range.
                RandomSort(UnansweredSingleChoiceRows);
                // Each drawn question is saved and then marked as done in the per-bank table, so
                // it leaves the unanswered pool.
                for (int i = 0; i < Convert.ToInt32(this.iti_dxsl.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(UnansweredSingleChoiceRows[i, 0]) + "','" + EscapeSql(UnansweredSingleChoiceRows[i, 1]) + "','" + EscapeSql(UnansweredSingleChoiceRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                    // The update matches on 题目序号 alone, so every row in that table with this
                    // number gets 是否未做='0'.
                    sqlString = "update " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关 set 是否未做='0' where 题目序号='" + EscapeSql(UnansweredSingleChoiceRows[i, 1]) + "'";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            if (iti_ddxsl.Text != "0")
            {
                // Same draw-and-mark steps for type "2", bounded by lbl_ddx.
                RandomSort(UnansweredMultipleChoiceRows);
                for (int i = 0; i < Convert.ToInt32(this.iti_ddxsl.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(UnansweredMultipleChoiceRows[i, 0]) + "','" + EscapeSql(UnansweredMultipleChoiceRows[i, 1]) + "','" + EscapeSql(UnansweredMultipleChoiceRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                    sqlString = "update " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关 set 是否未做='0' where 题目序号='" + EscapeSql(UnansweredMultipleChoiceRows[i, 1]) + "'";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            if (iti_pdsl.Text != "0")
            {
                // Same draw-and-mark steps for type "3", bounded by lbl_pd.
                RandomSort(UnansweredTrueFalseRows);
                for (int i = 0; i < Convert.ToInt32(this.iti_pdsl.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(UnansweredTrueFalseRows[i, 0]) + "','" + EscapeSql(UnansweredTrueFalseRows[i, 1]) + "','" + EscapeSql(UnansweredTrueFalseRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                    sqlString = "update " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关 set 是否未做='0' where 题目序号='" + EscapeSql(UnansweredTrueFalseRows[i, 1]) + "'";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            if (iti_tksl.Text != "0")
            {
                // Same draw-and-mark steps for type "4", bounded by lbl_tk.
                RandomSort(UnansweredFillBlankRows);
                for (int i = 0; i < Convert.ToInt32(this.iti_tksl.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(UnansweredFillBlankRows[i, 0]) + "','" + EscapeSql(UnansweredFillBlankRows[i, 1]) + "','" + EscapeSql(UnansweredFillBlankRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                    sqlString = "update " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关 set 是否未做='0' where 题目序号='" + EscapeSql(UnansweredFillBlankRows[i, 1]) + "'";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            if (iti_jdsl.Text != "0")
            {
                // Same draw-and-mark steps for type "5", bounded by lbl_jd.
                RandomSort(UnansweredShortAnswerRows);
                for (int i = 0; i < Convert.ToInt32(this.iti_jdsl.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(UnansweredShortAnswerRows[i, 0]) + "','" + EscapeSql(UnansweredShortAnswerRows[i, 1]) + "','" + EscapeSql(UnansweredShortAnswerRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                    sqlString = "update " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关 set 是否未做='0' where 题目序号='" + EscapeSql(UnansweredShortAnswerRows[i, 1]) + "'";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            if (iti_wdsl.Text != "0")
            {
                // Same draw-and-mark steps for type "6", bounded by lbl_wd.
                RandomSort(UnansweredQuestionAnswerRows);
                for (int i = 0; i < Convert.ToInt32(this.iti_wdsl.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(UnansweredQuestionAnswerRows[i, 0]) + "','" + EscapeSql(UnansweredQuestionAnswerRows[i, 1]) + "','" + EscapeSql(UnansweredQuestionAnswerRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                    sqlString = "update " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关 set 是否未做='0' where 题目序号='" + EscapeSql(UnansweredQuestionAnswerRows[i, 1]) + "'";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            if (iti_lssl.Text != "0")
            {
                // Same draw-and-mark steps for type "7", bounded by lbl_ls.
                RandomSort(UnansweredDiscussionRows);
                for (int i = 0; i < Convert.ToInt32(this.iti_lssl.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(UnansweredDiscussionRows[i, 0]) + "','" + EscapeSql(UnansweredDiscussionRows[i, 1]) + "','" + EscapeSql(UnansweredDiscussionRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                    sqlString = "update " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关 set 是否未做='0' where 题目序号='" + EscapeSql(UnansweredDiscussionRows[i, 1]) + "'";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            if (iti_jssl.Text != "0")
            {
                // Same draw-and-mark steps for type "8", bounded by lbl_js.
                RandomSort(UnansweredCalculationRows);
                for (int i = 0; i < Convert.ToInt32(this.iti_jssl.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(UnansweredCalculationRows[i, 0]) + "','" + EscapeSql(UnansweredCalculationRows[i, 1]) + "','" + EscapeSql(UnansweredCalculationRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                    sqlString = "update " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关 set 是否未做='0' where 题目序号='" + EscapeSql(UnansweredCalculationRows[i, 1]) + "'";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }
            if (iti_fxsl.Text != "0")
            {
                // Same draw-and-mark steps for type "9", bounded by lbl_fx.
                RandomSort(UnansweredAnalysisRows);
                for (int i = 0; i < Convert.ToInt32(this.iti_fxsl.Text); i++)
                {
                    sqlString = "insert into " + PassValue.用户名 + "_练习习题" +
                                              "(练习名称,题目类型,题目序号,正确答案)" +
                                              "values('" + PassValue.练习名称 + "','" + EscapeSql(UnansweredAnalysisRows[i, 0]) + "','" + EscapeSql(UnansweredAnalysisRows[i, 1]) + "','" + EscapeSql(UnansweredAnalysisRows[i, 2]) + "')";
                    DataSqlLite.UpdateData(sqlString, true);
                    sqlString = "update " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关 set 是否未做='0' where 题目序号='" + EscapeSql(UnansweredAnalysisRows[i, 1]) + "'";
                    DataSqlLite.UpdateData(sqlString, true);
                }
            }

            // Written once, after all types. 题目数量 is the sum of the nine inputs, and the per-type
            // counts are the inputs themselves, the same counts the draw above used.
            sqlString = "insert into " + PassValue.用户名 + "_练习信息 " +
                "(练习名称,题库,练习日期,题目数量,单选数量,多选数量,判断数量,填空数量,简答数量,问答数量,论述数量,计算数量,分析数量)" +
                "values('" +
                PassValue.练习名称 + "','" +
                EscapeSql(PassValue.题库) + "','" +
                System.DateTime.Now.ToLongDateString() + "','" +
                txt_ztl.Text + "','" +
                this.iti_dxsl.Text + "','" +
                this.iti_ddxsl.Text + "','" +
                this.iti_pdsl.Text + "','" +
                this.iti_tksl.Text + "','" +
                this.iti_jdsl.Text + "','" +
                this.iti_wdsl.Text + "','" +
                this.iti_lssl.Text + "','" +
                this.iti_jssl.Text + "','" +
                this.iti_fxsl.Text + "') ";

            // If every input is "0", this still saves a summary with 0 questions and opens the
            // practice window.
            DataSqlLite.UpdateData(sqlString, true);
            // Non-modal, so the recount below runs right after the window opens.
            FrmLianXiUI frm_lx = new FrmLianXiUI();
            frm_lx.Show();
            // Recounts last so the labels drop by what was just taken. Example: with 40 unanswered
            // single-choice questions and 10 taken, lbl_dx shows 30 afterwards. The inputs keep
            // their values; the next press cuts any that is above its label.
            刷新未做题();
        }

        #region 全选
        /// <summary>
        /// Acts only when the box becomes checked; unchecking leaves the input as it is. The copied
        /// count equals the label, so it passes the ValueChanged limit. The box stays checked after
        /// 刷新未做题 lowers the label, and the input is refreshed only by unchecking and checking
        /// again.
        /// </summary>
        private void cb_dx_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_dx.Checked)
            {
                this.iti_dxsl.Text = this.lbl_dx.Text;
            }
        }

        /// <summary>
        /// Copies the multiple-choice unanswered count into iti_ddxsl when checked.
        /// </summary>
        private void cb_ddx_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_ddx.Checked)
            {
                this.iti_ddxsl.Text = this.lbl_ddx.Text;
            }
        }

        /// <summary>
        /// Copies the true/false unanswered count into iti_pdsl when checked.
        /// </summary>
        private void cb_pd_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_pd.Checked)
            {
                this.iti_pdsl.Text = this.lbl_pd.Text;
            }
        }

        /// <summary>
        /// Copies the fill-in unanswered count into iti_tksl when checked.
        /// </summary>
        private void cb_tk_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_tk.Checked)
            {
                this.iti_tksl.Text = this.lbl_tk.Text;
            }
        }

        /// <summary>
        /// Copies the short-answer unanswered count into iti_jdsl when checked.
        /// </summary>
        private void cb_jd_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_jd.Checked)
            {
                this.iti_jdsl.Text = this.lbl_jd.Text;
            }
        }

        /// <summary>
        /// Copies the question-answer unanswered count into iti_wdsl when checked.
        /// </summary>
        private void cb_wd_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_wd.Checked)
            {
                this.iti_wdsl.Text = this.lbl_wd.Text;
            }
        }

        /// <summary>
        /// Copies the discussion unanswered count into iti_lssl when checked.
        /// </summary>
        private void cb_ls_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_ls.Checked)
            {
                this.iti_lssl.Text = this.lbl_ls.Text;
            }
        }

        /// <summary>
        /// Copies the calculation unanswered count into iti_jssl when checked.
        /// </summary>
        private void cb_js_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_js.Checked)
            {
                this.iti_jssl.Text = this.lbl_js.Text;
            }
        }

        /// <summary>
        /// Copies the analysis unanswered count into iti_fxsl when checked.
        /// </summary>
        private void cb_fx_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_fx.Checked)
            {
                this.iti_fxsl.Text = this.lbl_fx.Text;
            }
        }
        #endregion
    }
}

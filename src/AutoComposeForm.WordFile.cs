/*
 * Builds an exam paper as a Word document from the question table of a local database and saves it
 * under a given path. CreateWordFile first loads every question's 序号, type and answer, then splits
 * the rows into nine per-type arrays held in fields of the form. It then drives Word through COM
 * interop, typing a header, a title and up to nine numbered sections whose size and score text
 * come from the form's input boxes. The option in comboBoxEx1 picks one of three layouts: no
 * answers, an answer after each question, or an answer key after all questions. Each chosen
 * question is fetched again by its 序号 for its full text. Once the Word part has started, any
 * exception quits Word unsaved, shows a message and is rethrown.
 */
using System;
using System.Windows.Forms;

namespace GALDAVEL
{
    public partial class AutoComposeForm : Form
    {
        /// <summary>
        /// PathName is passed unchanged to Word's SaveAs as the target file name. The method runs
        /// in three phases: load the rows, split them by type, then run at most one export branch,
        /// chosen by the exact text of comboBoxEx1. The three branch texts differ, so no more than
        /// one branch runs per call. When the text matches none of them, the arrays are still
        /// rebuilt, but no Word instance starts and no file is written.
        /// </summary>
        public void CreateWordFile(string PathName)
        {
            // This static property applies to every control in the process, not only this form,
            // and it stays false after the method returns. With it off, the method can read Text
            // from comboBoxEx1, txt_name and the count and score boxes without the cross-thread
            // check stopping it when the call runs on a thread other than the one that created
            // those controls.
            Control.CheckForIllegalCrossThreadCalls = false;
            // tiku serves the initial load and every per-question query below.
            DataSqlLite_tiku tiku = new DataSqlLite_tiku();
            // Only the three columns needed for splitting are loaded here; question text and
            // options are fetched later, one query per chosen question. An empty table gives a
            // zero-row array, and the fill loop below then does nothing.
            System.Data.DataTable allQuestions = tiku.GetDataTable("SELECT 序号,类型,答案 FROM 题目");
            // Three columns per row: 0 holds 类型, 1 holds 序号 and 2 holds 答案, all as text. The
            // export loops read column 1 of the per-type arrays as the key for the per-question
            // query.
            string[,] allRows = new string[allQuestions.Rows.Count, 3];

            //填入全部数据源
            for (int i = 0; i < allQuestions.Rows.Count; i++)
            {
                // ToString turns a database NULL into an empty string, so no cell in allRows is
                // null. The type code stays text, such as "3", just as the codes passed to
                // SeparationSubjectType below are strings.
                allRows[i, 0] = allQuestions.Rows[i]["类型"].ToString();
                // 序号 is kept as text here and is parsed back to a number only when a query string
                // is built.
                allRows[i, 1] = allQuestions.Rows[i]["序号"].ToString();
                allRows[i, 2] = allQuestions.Rows[i]["答案"].ToString();
            }

            //分离出每个类型的序号和类型编号
            SingleChoiceRows = new string[SingleChoiceTotal, 3];
            // Each per-type field gets a fresh array on every call, sized by its matching Total
            // field, which this method reads but never sets. Code "1" is paired with
            // SingleChoiceRows, the array that the 单选题 sections read.
            SeparationSubjectType(allRows, SingleChoiceRows, "1");

            // Code "2" is paired with MultipleChoiceRows, the array read by the 多选题 sections, the
            // only type that prints options E and F.
            MultipleChoiceRows = new string[MultipleChoiceTotal, 3];
            SeparationSubjectType(allRows, MultipleChoiceRows, "2");

            // Code "3" is paired with TrueFalseRows, read by the 判断题 sections.
            TrueFalseRows = new string[TrueFalseTotal, 3];
            SeparationSubjectType(allRows, TrueFalseRows, "3");

            // Codes "4" to "9" follow the same pattern, one array per code and in the same order
            // as the section numerals below: 填空题, 简答题, 问答题, 论述题, 计算题, 分析题.
            FillBlankRows = new string[FillBlankTotal, 3];
            SeparationSubjectType(allRows, FillBlankRows, "4");

            ShortAnswerRows = new string[ShortAnswerTotal, 3];
            SeparationSubjectType(allRows, ShortAnswerRows, "5");

            QuestionAnswerRows = new string[QuestionAnswerTotal, 3];
            SeparationSubjectType(allRows, QuestionAnswerRows, "6");

            DiscussionRows = new string[DiscussionTotal, 3];
            SeparationSubjectType(allRows, DiscussionRows, "7");

            CalculationRows = new string[CalculationTotal, 3];
            SeparationSubjectType(allRows, CalculationRows, "8");

            AnalysisRows = new string[AnalysisTotal, 3];
            SeparationSubjectType(allRows, AnalysisRows, "9");


            #region//导出不包含答案
            // First layout: questions only. The comparison is exact, so a label with extra spaces
            // or other wording skips this branch.
            if (this.comboBoxEx1.Text == "不包含答案")
            {
                // Declared before the try, so that the catch can quit the Word instance started here.
                Microsoft.Office.Interop.Word.Application WordApp = null;
                // The try covers everything from starting Word to Quit, including every
                // per-question query and every Convert call on the input boxes. A bad count or a
                // missing question therefore ends in the catch below.
                try
                {
                    // Interop methods take optional arguments as ref object, so one boxed
                    // Missing.Value is reused for every argument left at Word's default.
                    object missing = System.Reflection.Missing.Value;//缺省参数
                    // Boxed for the same reason: SaveAs takes the file name by ref.
                    object objSaveAsFile = PathName;
                    //创建Word文档
                    WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();  //启动Word程序
                    // With every argument Missing, Word adds a new blank document. WordDoc is
                    // later used only for the last-paragraph alignment, SaveAs and Close; all
                    // typing goes through WordApp.Selection.
                    Microsoft.Office.Interop.Word.Document WordDoc = WordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);

                    // The header steps depend on the active window: SeekView moves the selection
                    // into the primary header, InsertAfter adds the paper name there, and the
                    // right alignment is set while the selection is still in the header.
                    WordApp.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdOutlineView;//切换到大纲视图
                    WordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;//切换到页眉
                    WordApp.ActiveWindow.ActivePane.Selection.InsertAfter(txt_name.Text);//插入页眉文字
                    // This must run before SeekView returns to the main document; if it were moved
                    // below that step, the alignment would apply to the body paragraph instead of
                    // the header.
                    WordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//设置对齐方式:右对齐
                    WordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;//切换到主体
                    // Set once here, the spacing carries into every paragraph typed afterwards,
                    // since nothing below sets it again.
                    WordApp.Selection.ParagraphFormat.LineSpacing = 8f;//设置行距为8磅
                    // Both arguments are boxed because MoveDown takes them by ref; its return
                    // value, the number of lines actually moved, is ignored.
                    object count = 14;
                    object WdLine = Microsoft.Office.Interop.Word.WdUnits.wdLine;//按行移动
                    WordApp.Selection.MoveDown(ref WdLine, ref count, ref missing);//移动14行
                    WordApp.Selection.TypeParagraph();//插入段落
                    // Size, alignment and bold are set on the selection before TypeText, so they
                    // apply to the title typed next. The text from txt_name therefore appears
                    // twice: right aligned in the header and as the 20-point centred title.
                    WordApp.Selection.Font.Size = 20;//设置字体大小 
                    WordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//设置对齐方式:居中
                    WordApp.Selection.Font.Bold = 1; //设置粗体
                    WordApp.Selection.TypeText(txt_name.Text);//插入文字
                    WordApp.Selection.TypeParagraph();//插入段落
                    WordApp.Selection.TypeParagraph();//插入段落
                    // After the two empty paragraphs the format goes back to 12 point, left
                    // aligned and not bold, and every section below is typed in it.
                    WordApp.Selection.Font.Size = 12;
                    WordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//设置对齐方式:左对齐

                    WordApp.Selection.Font.Bold = 0;

                    // Chinese numerals for the section headings, exactly nine, one per question
                    // type. pe_count advances only when a section is written, so the headings stay
                    // consecutive: with 单选题 at "0", 多选题 at "5" and 判断题 at "3", 多选题 gets 一、 and 判断题
                    // gets 二、. With at most nine sections, the index never passes 8.
                    string[] pe = { "一、", "二、", "三、", "四、", "五、", "六、", "七、", "八、", "九、" };
                    int pe_count = 0;


                    // A section is skipped only when the box text is exactly "0". An empty box
                    // passes this test, and Convert.ToInt32 then throws a FormatException that
                    // lands in the catch. "00" passes as well and writes a heading with no
                    // questions under it.
                    if (this.singleCountInput.Text != "0")
                    {
                        // RandomSort receives the whole array, and the loop then takes its first N
                        // rows, where N is the count box value. A count larger than the array
                        // length throws IndexOutOfRangeException inside the loop, after the
                        // heading and the earlier questions have already been typed.
                        RandomSort(SingleChoiceRows);

                        // The heading embeds the score and count boxes exactly as typed: score "2"
                        // and count "10" give "（每题2分，共10题)" after the numeral and the instruction
                        // text.
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 单选题  在每小题给出的四个选项中，选出最符合题目要求的一项。（每题" + singleScoreInput.Text + "分，共" + singleCountInput.Text + "题)\n\n");
                        // Question numbers restart at 1 in every section and always equal i + 1.
                        int count_xh = 1;
                        // The loop bound parses the count box again on every pass, so the box text
                        // must stay numeric for the whole run.
                        for (int i = 0; i < System.Convert.ToInt32(singleCountInput.Text); i++)
                        {
                            // One query per question, keyed by column 1 of row i as RandomSort
                            // left it. The text is parsed to a long and appended in decimal form,
                            // so a 序号 of "37" gives "...where 序号=37", and a non-numeric key throws
                            // FormatException into the catch.
                            System.Data.DataTable tab = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(SingleChoiceRows[i, 1]));
                            // Rows[0] assumes the query found the question: an empty result throws
                            // and reaches the catch, and with duplicate 序号 values only the first
                            // row is used. Options A to C are always written, even when empty.
                            WordApp.Selection.TypeText(count_xh + ". " + tab.Rows[0]["内容"].ToString() + "\n");
                            WordApp.Selection.TypeText("  A. " + tab.Rows[0]["A"].ToString() + "\n");
                            WordApp.Selection.TypeText("  B. " + tab.Rows[0]["B"].ToString() + "\n");
                            WordApp.Selection.TypeText("  C. " + tab.Rows[0]["C"].ToString() + "\n");
                            // D is written only when non-empty. Because ToString turns NULL into
                            // an empty string, a NULL D is skipped too, which leaves a
                            // three-option question.
                            if (tab.Rows[0]["D"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  D. " + tab.Rows[0]["D"].ToString() + "\n");
                            }
                            count_xh = count_xh + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.multiCountInput.Text != "0")
                    {
                        // Same steps as the 单选题 section, on MultipleChoiceRows with its own count
                        // and score boxes.
                        RandomSort(MultipleChoiceRows);

                        // The heading differs from 单选题 only in the instruction text, which asks
                        // for several correct options.
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 多选题  在每小题给出的四个选项中，选出符合题目要求的多项。（每题" + multiScoreInput.Text + "分，共" + multiCountInput.Text + "题)\n\n");
                        int count_xh_ddx = 1;
                        for (int i = 0; i < System.Convert.ToInt32(multiCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_ddx = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(MultipleChoiceRows[i, 1]));
                            WordApp.Selection.TypeText(count_xh_ddx + ". " + tab_ddx.Rows[0]["内容"].ToString() + "\n");
                            WordApp.Selection.TypeText("  A. " + tab_ddx.Rows[0]["A"].ToString() + "\n");
                            WordApp.Selection.TypeText("  B. " + tab_ddx.Rows[0]["B"].ToString() + "\n");
                            WordApp.Selection.TypeText("  C. " + tab_ddx.Rows[0]["C"].ToString() + "\n");
                            // D, E and F are each tested separately, so gaps are possible: an
                            // empty D with a non-empty E prints A, B, C, E.
                            if (tab_ddx.Rows[0]["D"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  D. " + tab_ddx.Rows[0]["D"].ToString() + "\n");
                            }
                            if (tab_ddx.Rows[0]["E"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  E. " + tab_ddx.Rows[0]["E"].ToString() + "\n");
                            }
                            if (tab_ddx.Rows[0]["F"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  F. " + tab_ddx.Rows[0]["F"].ToString() + "\n");
                            }
                            count_xh_ddx = count_xh_ddx + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.trueFalseCountInput.Text != "0")
                    {
                        RandomSort(TrueFalseRows);

                        // 判断题 headings carry no instruction text, only the numeral, the type name,
                        // the score and the count.
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 判断题 。（每题" + trueFalseScoreInput.Text + "分，共" + trueFalseCountInput.Text + "题)\n\n");
                        int count_pd = 1;   
                        for (int i = 0; i < System.Convert.ToInt32(trueFalseCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_pd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(TrueFalseRows[i, 1]));
                            // "   (   )" is appended to each 判断题 line as a bracket for the answer;
                            // no options are printed for this type.
                            WordApp.Selection.TypeText(count_pd + ". " + tab_pd.Rows[0]["内容"].ToString() + "   (   )\n");
                            count_pd = count_pd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.fillBlankCountInput.Text != "0")
                    {
                        RandomSort(FillBlankRows);

                        // 填空题 print only the question text, one line each, with no extra space
                        // after it.
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 填空题 。（每题" + fillBlankScoreInput.Text + "分，共" + fillBlankCountInput.Text + "题)\n\n");
                        int count_tk = 1;
                        for (int i = 0; i < System.Convert.ToInt32(fillBlankCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_tk = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(FillBlankRows[i, 1]));
                            WordApp.Selection.TypeText(count_tk + ". " + tab_tk.Rows[0]["内容"].ToString() + "\n");
                            count_tk = count_tk + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.shortAnswerCountInput.Text != "0")
                    {
                        RandomSort(ShortAnswerRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 简答题 。（每题" + shortAnswerScoreInput.Text + "分，共" + shortAnswerCountInput.Text + "题)\n\n");
                        int count_jd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(shortAnswerCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_jd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(ShortAnswerRows[i, 1]));
                            // The three extra line breaks after each 简答题 leave writing space; the
                            // four later types use five extra breaks.
                            WordApp.Selection.TypeText(count_jd + ". " + tab_jd.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            count_jd = count_jd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.questionAnswerCountInput.Text != "0")
                    {
                        RandomSort(QuestionAnswerRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 问答题 。（每题" + questionAnswerScoreInput.Text + "分，共" + questionAnswerCountInput.Text + "题)\n\n");
                        int count_wd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(questionAnswerCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_wd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(QuestionAnswerRows[i, 1]));
                            // 问答题, 论述题, 计算题 and 分析题 all share this shape: the question text
                            // followed by five extra line breaks.
                            WordApp.Selection.TypeText(count_wd + ". " + tab_wd.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            count_wd = count_wd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.discussionCountInput.Text != "0")
                    {
                        RandomSort(DiscussionRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 论述题 。（每题" + discussionScoreInput.Text + "分，共" + discussionCountInput.Text + "题)\n\n");
                        int count_ls = 1;
                        for (int i = 0; i < System.Convert.ToInt32(discussionCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_ls = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(DiscussionRows[i, 1]));
                            WordApp.Selection.TypeText(count_ls + ". " + tab_ls.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            count_ls = count_ls + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.calculationCountInput.Text != "0")
                    {
                        RandomSort(CalculationRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 计算题 。（每题" + calculationScoreInput.Text + "分，共" + calculationCountInput.Text + "题)\n\n");
                        int count_js = 1;
                        for (int i = 0; i < System.Convert.ToInt32(calculationCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_js = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(CalculationRows[i, 1]));
                            WordApp.Selection.TypeText(count_js + ". " + tab_js.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            count_js = count_js + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.analysisCountInput.Text != "0")
                    {
                        // 分析题 is the ninth type; it gets 九、 only when all eight sections before it
                        // are written, and an earlier numeral otherwise.
                        RandomSort(AnalysisRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 分析题 。（每题" + analysisScoreInput.Text + "分，共" + analysisCountInput.Text + "题)\n\n");
                        int count_fx = 1;
                        for (int i = 0; i < System.Convert.ToInt32(analysisCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_fx = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(AnalysisRows[i, 1]));
                            WordApp.Selection.TypeText(count_fx + ". " + tab_fx.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            count_fx = count_fx + 1;
                        }
                    }


                    // This runs after all sections, so it changes only the paragraph that ends the
                    // document; every earlier paragraph keeps the left alignment set above.
                    WordDoc.Paragraphs.Last.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//设置最后一行文字的对齐方式:右对齐           
                    // Only the file name is given; every other SaveAs option stays at Word's
                    // default.
                    WordDoc.SaveAs(ref objSaveAsFile, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);//保存word
                    WordDoc.Close(ref missing, ref missing, ref missing);//关闭文档
                    // Close follows SaveAs and Quit follows Close, so on success the document is
                    // saved before the Word process started in this branch ends.
                    WordApp.Quit(ref missing, ref missing, ref missing);//关闭WORD设备
                }
                catch (Exception ex)
                {
                    // Word quits without saving, which also closes the unsaved document.
                    if (WordApp != null)
                    {
                        // WordApp stays null when ApplicationClass itself throws, so the check
                        // skips Quit in that case. none fills the two remaining optional
                        // parameters of Quit.
                        object doNotSave = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges, none = System.Reflection.Missing.Value;
                        WordApp.Quit(ref doNotSave, ref none, ref none);
                    }
                    // The box shows the fixed failure text followed by the exception message. The
                    // bare throw then passes the same exception, with its original stack trace, to
                    // the caller.
                    MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rethrown, so that the export worker does not report success.
                    throw;
                }
            }
            #endregion

            #region//导出连带答案
            // Second layout: the same header, title and nine sections as the first, with a 【答案】
            // line typed right after each question. Word setup, heading text, RandomSort calls and
            // the catch are the same as in the first branch.
            if (this.comboBoxEx1.Text == "包含答案（随题）")
            {
                // Declared before the try, so that the catch can quit the Word instance started here.
                Microsoft.Office.Interop.Word.Application WordApp = null;
                // Each branch has its own try and its own Word instance; because only one branch
                // runs, at most one Word process is started per call.
                try
                {
                    object missing = System.Reflection.Missing.Value;//缺省参数
                    object objSaveAsFile = PathName;
                    //创建Word文档
                    WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();  //启动Word程序
                    Microsoft.Office.Interop.Word.Document WordDoc = WordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);

                    WordApp.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdOutlineView;//切换到大纲视图
                    WordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;//切换到页眉
                    WordApp.ActiveWindow.ActivePane.Selection.InsertAfter(txt_name.Text);//插入页眉文字
                    WordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//设置对齐方式:右对齐
                    WordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;//切换到主体
                    WordApp.Selection.ParagraphFormat.LineSpacing = 8f;//设置行距为8磅
                    object count = 14;
                    object WdLine = Microsoft.Office.Interop.Word.WdUnits.wdLine;//按行移动
                    WordApp.Selection.MoveDown(ref WdLine, ref count, ref missing);//移动14行
                    WordApp.Selection.TypeParagraph();//插入段落
                    WordApp.Selection.Font.Size = 20;//设置字体大小 
                    WordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//设置对齐方式:居中
                    WordApp.Selection.Font.Bold = 1; //设置粗体
                    WordApp.Selection.TypeText(txt_name.Text);//插入文字
                    WordApp.Selection.TypeParagraph();//插入段落
                    WordApp.Selection.TypeParagraph();//插入段落
                    WordApp.Selection.Font.Size = 12;
                    WordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//设置对齐方式:左对齐

                    WordApp.Selection.Font.Bold = 0;

                    // Numbering works as in the first branch; pe_count is a new local here and
                    // starts at 0 again.
                    string[] pe = { "一、", "二、", "三、", "四、", "五、", "六、", "七、", "八、", "九、" };
                    int pe_count = 0;

                    if (this.singleCountInput.Text != "0")
                    {
                        RandomSort(SingleChoiceRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 单选题  在每小题给出的四个选项中，选出最符合题目要求的一项。（每题" + singleScoreInput.Text + "分，共" + singleCountInput.Text + "题)\n\n");
                        int count_xh = 1;
                        for (int i = 0; i < System.Convert.ToInt32(singleCountInput.Text); i++)
                        {
                            System.Data.DataTable tab = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(SingleChoiceRows[i, 1]));
                            WordApp.Selection.TypeText(count_xh + ". " + tab.Rows[0]["内容"].ToString() + "\n");
                            WordApp.Selection.TypeText("  A. " + tab.Rows[0]["A"].ToString() + "\n");
                            WordApp.Selection.TypeText("  B. " + tab.Rows[0]["B"].ToString() + "\n");
                            WordApp.Selection.TypeText("  C. " + tab.Rows[0]["C"].ToString() + "\n");
                            if (tab.Rows[0]["D"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  D. " + tab.Rows[0]["D"].ToString() + "\n");
                            }
                            // The answer comes from the same row as the question text, so it
                            // always matches that question. It is typed as one line after the last
                            // option, for example "【答案】 B".
                            WordApp.Selection.TypeText("【答案】 " + tab.Rows[0]["答案"].ToString() + "\n");
                            count_xh = count_xh + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.multiCountInput.Text != "0")
                    {
                        RandomSort(MultipleChoiceRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 多选题  在每小题给出的四个选项中，选出符合题目要求的多项。（每题" + multiScoreInput.Text + "分，共" + multiCountInput.Text + "题)\n\n");
                        int count_xh_ddx = 1;
                        for (int i = 0; i < System.Convert.ToInt32(multiCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_ddx = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(MultipleChoiceRows[i, 1]));
                            WordApp.Selection.TypeText(count_xh_ddx + ". " + tab_ddx.Rows[0]["内容"].ToString() + "\n");
                            WordApp.Selection.TypeText("  A. " + tab_ddx.Rows[0]["A"].ToString() + "\n");
                            WordApp.Selection.TypeText("  B. " + tab_ddx.Rows[0]["B"].ToString() + "\n");
                            WordApp.Selection.TypeText("  C. " + tab_ddx.Rows[0]["C"].ToString() + "\n");
                            if (tab_ddx.Rows[0]["D"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  D. " + tab_ddx.Rows[0]["D"].ToString() + "\n");
                            }
                            if (tab_ddx.Rows[0]["E"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  E. " + tab_ddx.Rows[0]["E"].ToString() + "\n");
                            }
                            if (tab_ddx.Rows[0]["F"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  F. " + tab_ddx.Rows[0]["F"].ToString() + "\n");
                            }
                            // The stored 多选题 answer is printed as it is, however many options were
                            // shown above it.
                            WordApp.Selection.TypeText("【答案】 " + tab_ddx.Rows[0]["答案"].ToString() + "\n");
                            count_xh_ddx = count_xh_ddx + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.trueFalseCountInput.Text != "0")
                    {
                        RandomSort(TrueFalseRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 判断题 。（每题" + trueFalseScoreInput.Text + "分，共" + trueFalseCountInput.Text + "题)\n\n");
                        int count_pd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(trueFalseCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_pd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(TrueFalseRows[i, 1]));
                            // The bracket stays on the question line and the 【答案】 line follows it,
                            // so in this layout the bracket itself stays empty.
                            WordApp.Selection.TypeText(count_pd + ". " + tab_pd.Rows[0]["内容"].ToString() + "   (   )\n");
                            WordApp.Selection.TypeText("【答案】 " + tab_pd.Rows[0]["答案"].ToString() + "\n");
                            count_pd = count_pd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.fillBlankCountInput.Text != "0")
                    {
                        RandomSort(FillBlankRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 填空题 。（每题" + fillBlankScoreInput.Text + "分，共" + fillBlankCountInput.Text + "题)\n\n");
                        int count_tk = 1;
                        for (int i = 0; i < System.Convert.ToInt32(fillBlankCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_tk = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(FillBlankRows[i, 1]));
                            WordApp.Selection.TypeText(count_tk + ". " + tab_tk.Rows[0]["内容"].ToString() + "\n");
                            // For 填空题 the answer line follows the one-line question directly.
                            WordApp.Selection.TypeText("【答案】 " + tab_tk.Rows[0]["答案"].ToString() + "\n");
                            count_tk = count_tk + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.shortAnswerCountInput.Text != "0")
                    {
                        RandomSort(ShortAnswerRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 简答题 。（每题" + shortAnswerScoreInput.Text + "分，共" + shortAnswerCountInput.Text + "题)\n\n");
                        int count_jd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(shortAnswerCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_jd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(ShortAnswerRows[i, 1]));
                            // The blank lines come before the 【答案】 line, so the answer sits below
                            // the writing space instead of next to the question.
                            WordApp.Selection.TypeText(count_jd + ". " + tab_jd.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            WordApp.Selection.TypeText("【答案】 " + tab_jd.Rows[0]["答案"].ToString() + "\n");
                            count_jd = count_jd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.questionAnswerCountInput.Text != "0")
                    {
                        RandomSort(QuestionAnswerRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 问答题 。（每题" + questionAnswerScoreInput.Text + "分，共" + questionAnswerCountInput.Text + "题)\n\n");
                        int count_wd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(questionAnswerCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_wd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(QuestionAnswerRows[i, 1]));
                            // For the five-break types the answer line likewise comes after the
                            // writing space.
                            WordApp.Selection.TypeText(count_wd + ". " + tab_wd.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            WordApp.Selection.TypeText("【答案】 " + tab_wd.Rows[0]["答案"].ToString() + "\n");
                            count_wd = count_wd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.discussionCountInput.Text != "0")
                    {
                        RandomSort(DiscussionRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 论述题 。（每题" + discussionScoreInput.Text + "分，共" + discussionCountInput.Text + "题)\n\n");
                        int count_ls = 1;
                        for (int i = 0; i < System.Convert.ToInt32(discussionCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_ls = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(DiscussionRows[i, 1]));
                            WordApp.Selection.TypeText(count_ls + ". " + tab_ls.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            WordApp.Selection.TypeText("【答案】 " + tab_ls.Rows[0]["答案"].ToString() + "\n");
                            count_ls = count_ls + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.calculationCountInput.Text != "0")
                    {
                        RandomSort(CalculationRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 计算题 。（每题" + calculationScoreInput.Text + "分，共" + calculationCountInput.Text + "题)\n\n");
                        int count_js = 1;
                        for (int i = 0; i < System.Convert.ToInt32(calculationCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_js = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(CalculationRows[i, 1]));
                            WordApp.Selection.TypeText(count_js + ". " + tab_js.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            WordApp.Selection.TypeText("【答案】 " + tab_js.Rows[0]["答案"].ToString() + "\n");
                            count_js = count_js + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.analysisCountInput.Text != "0")
                    {
                        // Last section of the second layout; after it only the final alignment,
                        // save and Quit remain.
                        RandomSort(AnalysisRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 分析题 。（每题" + analysisScoreInput.Text + "分，共" + analysisCountInput.Text + "题)\n\n");
                        int count_fx = 1;
                        for (int i = 0; i < System.Convert.ToInt32(analysisCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_fx = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(AnalysisRows[i, 1]));
                            WordApp.Selection.TypeText(count_fx + ". " + tab_fx.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            WordApp.Selection.TypeText("【答案】 " + tab_fx.Rows[0]["答案"].ToString() + "\n");
                            count_fx = count_fx + 1;
                        }
                    }


                    // As in the first branch, only the final paragraph is right aligned before the
                    // file is saved and closed and Word quits.
                    WordDoc.Paragraphs.Last.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//设置最后一行文字的对齐方式:右对齐           
                    WordDoc.SaveAs(ref objSaveAsFile, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);//保存word
                    WordDoc.Close(ref missing, ref missing, ref missing);//关闭文档
                    WordApp.Quit(ref missing, ref missing, ref missing);//关闭WORD设备
                }
                catch (Exception ex)
                {
                    // Word quits without saving, which also closes the unsaved document.
                    if (WordApp != null)
                    {
                        // Same clean-up as in the first branch, for the Word instance started in
                        // this one.
                        object doNotSave = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges, none = System.Reflection.Missing.Value;
                        WordApp.Quit(ref doNotSave, ref none, ref none);
                    }
                    MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rethrown, so that the export worker does not report success.
                    throw;
                }
            }
            #endregion

            #region//导出答案另附试卷后面
            // Third layout: the questions as in the first branch, followed by an answer key under
            // 试题答案 that repeats the section order and the question numbers.
            if (this.comboBoxEx1.Text == "包含答案（另附）")
            {
                // Declared before the try, so that the catch can quit the Word instance started here.
                Microsoft.Office.Interop.Word.Application WordApp = null;
                try
                {
                    object missing = System.Reflection.Missing.Value;//缺省参数
                    object objSaveAsFile = PathName;
                    //创建Word文档
                    WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();  //启动Word程序
                    Microsoft.Office.Interop.Word.Document WordDoc = WordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);

                    WordApp.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdOutlineView;//切换到大纲视图
                    WordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;//切换到页眉
                    WordApp.ActiveWindow.ActivePane.Selection.InsertAfter(txt_name.Text);//插入页眉文字
                    WordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//设置对齐方式:右对齐
                    WordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;//切换到主体
                    WordApp.Selection.ParagraphFormat.LineSpacing = 8f;//设置行距为8磅
                    object count = 14;
                    object WdLine = Microsoft.Office.Interop.Word.WdUnits.wdLine;//按行移动
                    WordApp.Selection.MoveDown(ref WdLine, ref count, ref missing);//移动14行
                    WordApp.Selection.TypeParagraph();//插入段落
                    WordApp.Selection.Font.Size = 20;//设置字体大小 
                    WordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//设置对齐方式:居中
                    WordApp.Selection.Font.Bold = 1; //设置粗体
                    WordApp.Selection.TypeText(txt_name.Text);//插入文字
                    WordApp.Selection.TypeParagraph();//插入段落
                    WordApp.Selection.TypeParagraph();//插入段落
                    WordApp.Selection.Font.Size = 12;
                    WordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;//设置对齐方式:左对齐

                    WordApp.Selection.Font.Bold = 0;

                    string[] pe = { "一、", "二、", "三、", "四、", "五、", "六、", "七、", "八、", "九、" };
                    int pe_count = 0;
                    // The question part below matches the first branch; only the answer key after
                    // it differs.
                    if (this.singleCountInput.Text != "0")
                    {
                        RandomSort(SingleChoiceRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 单选题  在每小题给出的四个选项中，选出最符合题目要求的一项。（每题" + singleScoreInput.Text + "分，共" + singleCountInput.Text + "题)\n\n");
                        int count_xh = 1;
                        for (int i = 0; i < System.Convert.ToInt32(singleCountInput.Text); i++)
                        {
                            System.Data.DataTable tab = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(SingleChoiceRows[i, 1]));
                            WordApp.Selection.TypeText(count_xh + ". " + tab.Rows[0]["内容"].ToString() + "\n");
                            WordApp.Selection.TypeText("  A. " + tab.Rows[0]["A"].ToString() + "\n");
                            WordApp.Selection.TypeText("  B. " + tab.Rows[0]["B"].ToString() + "\n");
                            WordApp.Selection.TypeText("  C. " + tab.Rows[0]["C"].ToString() + "\n");
                            if (tab.Rows[0]["D"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  D. " + tab.Rows[0]["D"].ToString() + "\n");
                            }
                            count_xh = count_xh + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.multiCountInput.Text != "0")
                    {
                        RandomSort(MultipleChoiceRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 多选题  在每小题给出的四个选项中，选出符合题目要求的多项。（每题" + multiScoreInput.Text + "分，共" + multiCountInput.Text + "题)\n\n");
                        int count_xh_ddx = 1;
                        for (int i = 0; i < System.Convert.ToInt32(multiCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_ddx = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(MultipleChoiceRows[i, 1]));
                            WordApp.Selection.TypeText(count_xh_ddx + ". " + tab_ddx.Rows[0]["内容"].ToString() + "\n");
                            WordApp.Selection.TypeText("  A. " + tab_ddx.Rows[0]["A"].ToString() + "\n");
                            WordApp.Selection.TypeText("  B. " + tab_ddx.Rows[0]["B"].ToString() + "\n");
                            WordApp.Selection.TypeText("  C. " + tab_ddx.Rows[0]["C"].ToString() + "\n");
                            if (tab_ddx.Rows[0]["D"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  D. " + tab_ddx.Rows[0]["D"].ToString() + "\n");
                            }
                            if (tab_ddx.Rows[0]["E"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  E. " + tab_ddx.Rows[0]["E"].ToString() + "\n");
                            }
                            if (tab_ddx.Rows[0]["F"].ToString() != "")
                            {
                                WordApp.Selection.TypeText("  F. " + tab_ddx.Rows[0]["F"].ToString() + "\n");
                            }
                            count_xh_ddx = count_xh_ddx + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.trueFalseCountInput.Text != "0")
                    {
                        RandomSort(TrueFalseRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 判断题 。（每题" + trueFalseScoreInput.Text + "分，共" + trueFalseCountInput.Text + "题)\n\n");
                        int count_pd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(trueFalseCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_pd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(TrueFalseRows[i, 1]));
                            WordApp.Selection.TypeText(count_pd + ". " + tab_pd.Rows[0]["内容"].ToString() + "   (   )\n");
                            count_pd = count_pd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.fillBlankCountInput.Text != "0")
                    {
                        RandomSort(FillBlankRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 填空题 。（每题" + fillBlankScoreInput.Text + "分，共" + fillBlankCountInput.Text + "题)\n\n");
                        int count_tk = 1;
                        for (int i = 0; i < System.Convert.ToInt32(fillBlankCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_tk = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(FillBlankRows[i, 1]));
                            WordApp.Selection.TypeText(count_tk + ". " + tab_tk.Rows[0]["内容"].ToString() + "\n");
                            count_tk = count_tk + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.shortAnswerCountInput.Text != "0")
                    {         
                        // These questions carry no answers here; their answers are typed in the
                        // key below, in the same order.
                        RandomSort(ShortAnswerRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 简答题 。（每题" + shortAnswerScoreInput.Text + "分，共" + shortAnswerCountInput.Text + "题)\n\n");
                        int count_jd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(shortAnswerCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_jd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(ShortAnswerRows[i, 1]));
                            WordApp.Selection.TypeText(count_jd + ". " + tab_jd.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            count_jd = count_jd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.questionAnswerCountInput.Text != "0")
                    {
                        RandomSort(QuestionAnswerRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 问答题 。（每题" + questionAnswerScoreInput.Text + "分，共" + questionAnswerCountInput.Text + "题)\n\n");
                        int count_wd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(questionAnswerCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_wd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(QuestionAnswerRows[i, 1]));
                            WordApp.Selection.TypeText(count_wd + ". " + tab_wd.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            count_wd = count_wd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.discussionCountInput.Text != "0")
                    {
                        RandomSort(DiscussionRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 论述题 。（每题" + discussionScoreInput.Text + "分，共" + discussionCountInput.Text + "题)\n\n");
                        int count_ls = 1;
                        for (int i = 0; i < System.Convert.ToInt32(discussionCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_ls = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(DiscussionRows[i, 1]));
                            WordApp.Selection.TypeText(count_ls + ". " + tab_ls.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            count_ls = count_ls + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.calculationCountInput.Text != "0")
                    {
                        RandomSort(CalculationRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 计算题 。（每题" + calculationScoreInput.Text + "分，共" + calculationCountInput.Text + "题)\n\n");
                        int count_js = 1;
                        for (int i = 0; i < System.Convert.ToInt32(calculationCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_js = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(CalculationRows[i, 1]));
                            WordApp.Selection.TypeText(count_js + ". " + tab_js.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            count_js = count_js + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.analysisCountInput.Text != "0")
                    {
                        RandomSort(AnalysisRows);

                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 分析题 。（每题" + analysisScoreInput.Text + "分，共" + analysisCountInput.Text + "题)\n\n");
                        int count_fx = 1;
                        for (int i = 0; i < System.Convert.ToInt32(analysisCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_fx = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(AnalysisRows[i, 1]));
                            WordApp.Selection.TypeText(count_fx + ". " + tab_fx.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                            count_fx = count_fx + 1;
                        }
                    }

                    // Resetting pe_count gives the key the same numerals as the question sections,
                    // because each key section tests the same count box as its question section.
                    // If 单选题 is "0", 多选题 is 一、 in both parts.
                    pe_count = 0;
                    // The key heading is typed while the body format is still active, 12 point,
                    // left aligned and not bold.
                    WordApp.Selection.TypeText("\n\n\n\n试题答案");
                    // No RandomSort call here: the key reads the arrays in the order the question
                    // sections left them, so answer i + 1 belongs to question i + 1 of the same
                    // section.
                    if (this.singleCountInput.Text != "0")
                    {            
                        // Key headings carry only the numeral and the type name, without score or
                        // count.
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 单选题\n");
                        int count_xh = 1;
                        for (int i = 0; i < System.Convert.ToInt32(singleCountInput.Text); i++)
                        {
                            // Each answer is fetched again by the same 序号 at the same index i,
                            // rather than taken from the row arrays.
                            System.Data.DataTable tab = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(SingleChoiceRows[i, 1]));                   
                            // Choice answers run on one line, each followed by three spaces: three
                            // 单选题 answers give "1. A   2. C   3. B   ".
                            WordApp.Selection.TypeText(count_xh + ". " + tab.Rows[0]["答案"].ToString() + "   ");
                            count_xh = count_xh + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.multiCountInput.Text != "0")
                    {
                        // 多选题 answers use the same one-line form, with the stored answer text as
                        // it is.
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 多选题\n");
                        int count_xh_ddx = 1;
                        for (int i = 0; i < System.Convert.ToInt32(multiCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_ddx = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(MultipleChoiceRows[i, 1]));                 
                            WordApp.Selection.TypeText(count_xh_ddx + ". " + tab_ddx.Rows[0]["答案"].ToString() + "   ");
                            count_xh_ddx = count_xh_ddx + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.trueFalseCountInput.Text != "0")
                    {
                        // 判断题 answers also stay on one line, which keeps the key for the three
                        // short-answer types compact.
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 判断题\n");
                        int count_pd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(trueFalseCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_pd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(TrueFalseRows[i, 1]));                  
                            WordApp.Selection.TypeText(count_pd + ". " + tab_pd.Rows[0]["答案"].ToString() + "   ");
                            count_pd = count_pd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.fillBlankCountInput.Text != "0")
                    {
                        // From this section on, the key heading is followed by one answer per
                        // line.
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 填空题\n");
                        int count_tk = 1;
                        for (int i = 0; i < System.Convert.ToInt32(fillBlankCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_tk = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(FillBlankRows[i, 1]));
                            // Each 填空题 answer ends with a line break, so every answer gets a line
                            // of its own; the four later types do the same.
                            WordApp.Selection.TypeText(count_tk + ". " + tab_tk.Rows[0]["答案"].ToString() + "\n");
                            count_tk = count_tk + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.shortAnswerCountInput.Text != "0")
                    {
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 简答题\n");
                        int count_jd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(shortAnswerCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_jd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(ShortAnswerRows[i, 1]));
                            WordApp.Selection.TypeText(count_jd + ". " + tab_jd.Rows[0]["答案"].ToString() + "\n");
                            count_jd = count_jd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.questionAnswerCountInput.Text != "0")
                    {
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 问答题\n");
                        int count_wd = 1;
                        for (int i = 0; i < System.Convert.ToInt32(questionAnswerCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_wd = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(QuestionAnswerRows[i, 1]));                   
                            WordApp.Selection.TypeText(count_wd + ". " + tab_wd.Rows[0]["答案"].ToString() + "\n");
                            count_wd = count_wd + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.discussionCountInput.Text != "0")
                    {
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 论述题\n");
                        int count_ls = 1;
                        for (int i = 0; i < System.Convert.ToInt32(discussionCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_ls = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(DiscussionRows[i, 1]));
                            WordApp.Selection.TypeText(count_ls + ". " + tab_ls.Rows[0]["答案"].ToString() + "\n");
                            count_ls = count_ls + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.calculationCountInput.Text != "0")
                    {
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 计算题\n");
                        int count_js = 1;
                        for (int i = 0; i < System.Convert.ToInt32(calculationCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_js = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(CalculationRows[i, 1]));
                            WordApp.Selection.TypeText(count_js + ". " + tab_js.Rows[0]["答案"].ToString() + "\n");
                            count_js = count_js + 1;
                        }
                    }
                    //*******************************************************************************************************************
                    if (this.analysisCountInput.Text != "0")
                    {
                        // The last key section; when 分析题 is "0", the key ends with whichever
                        // section came before it.
                        WordApp.Selection.TypeText("\n" + pe[pe_count++] + " 分析题\n");
                        int count_fx = 1;
                        for (int i = 0; i < System.Convert.ToInt32(analysisCountInput.Text); i++)
                        {
                            System.Data.DataTable tab_fx = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + System.Convert.ToInt64(AnalysisRows[i, 1]));
                            WordApp.Selection.TypeText(count_fx + ". " + tab_fx.Rows[0]["答案"].ToString() + "\n");
                            count_fx = count_fx + 1;
                        }
                    }


                    // Applied after the key, so in this layout the right alignment lands at the
                    // end of the answer key, not at the end of the questions.
                    WordDoc.Paragraphs.Last.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;//设置最后一行文字的对齐方式:右对齐           
                    WordDoc.SaveAs(ref objSaveAsFile, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);//保存word
                    WordDoc.Close(ref missing, ref missing, ref missing);//关闭文档
                    WordApp.Quit(ref missing, ref missing, ref missing);//关闭WORD设备
                }
                catch (Exception ex)
                {
                    // Word quits without saving, which also closes the unsaved document.
                    if (WordApp != null)
                    {
                        // Same clean-up as in the other two branches, for the Word instance
                        // started in this one.
                        object doNotSave = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges, none = System.Reflection.Missing.Value;
                        WordApp.Quit(ref doNotSave, ref none, ref none);
                    }
                    MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rethrown, so that the export worker does not report success.
                    throw;
                }
            }
            #endregion
        }
    }
}

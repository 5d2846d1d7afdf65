/*
 * Builds an exam paper as a Word document through Office interop and saves it to the given path.
 * The question IDs come from nine text boxes, one per question type, each holding comma-separated
 * IDs. CreateWordFile chooses one of three layouts by the exact text of comboBoxEx1: questions
 * only, each answer right after its question, or all answers collected after the last section.
 * Every layout drives one Word Selection, so text, font and alignment land in the order the calls
 * are made. Each ID passes through ToSqlId before it is joined into a query on the 题目 table, and
 * any failure is shown in a message box and then rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;


namespace GALDAVEL
{
    public partial class FrmRGZuJuan : Form
    {
        //将题目序号转换为整数后再拼接到SQL中
        private static string ToSqlId(string id)
        {
            long value;
            // long.TryParse accepts surrounding whitespace and a leading sign, so " 12" becomes
            // "12" and "-3" stays "-3". Input such as "12a", "" or a value past the long range
            // like 99999999999999999999 gives the literal NULL instead. In SQL an equality test
            // against NULL matches no row, so such an ID yields an empty result. When the table
            // comes back empty, the Rows[0] read that follows throws into the caller's catch
            // block.
            return long.TryParse(id, out value) ? value.ToString() : "NULL";
        }

        //生成【不包含答案】的WORD文件
        public void CreateWordFile(string PathName)
        {
            // The flag is static on Control, so turning it off affects the whole process and stays
            // off after this method returns. While it is off, reading the form's text boxes from a
            // non-UI thread does not raise the cross-thread InvalidOperationException.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;//跨线程调用这个属性
            // The layout is chosen by exact string comparison with the combo box text. Any other
            // text, including an empty one, matches no branch, and the method returns without
            // starting Word or writing a file.
            if (comboBoxEx1.Text == "不包含答案")
            {
                try
                {
                    // Missing.Value fills every optional COM parameter below, so Word applies its
                    // default for each argument passed this way.
                    object missing = System.Reflection.Missing.Value;
                    // The path is boxed as an object because SaveAs takes its file name by ref.
                    Object pathname = PathName;
                    // Each call starts its own Word instance, which is quit only at the end of the
                    // try block, after the save.
                    Word.Application app = new Word.ApplicationClass();
                    //新建一个文档
                    Word.Document doc = app.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                    //设置页眉
                    app.ActiveWindow.View.Type = Word.WdViewType.wdOutlineView;
                    // Moving SeekView to the current page header makes the Selection edit the
                    // header rather than the body. This has to happen before the name is inserted,
                    // and SeekView is moved back to the main document afterwards.
                    app.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;
                    // InsertAfter extends the Selection to cover the inserted name, so the right
                    // alignment set on the next line applies to that header paragraph.
                    app.ActiveWindow.ActivePane.Selection.InsertAfter(txt_name.Text);
                    app.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                    //返回文档
                    app.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekMainDocument;
                    //定位文章最下方Word不显示空白行设置行距设置行距
                    app.Selection.ParagraphFormat.LineSpacing = 8f;
                    // MoveDown takes its unit and count by ref as objects, which is why 14 and
                    // wdLine are boxed. The move happens after the line spacing is set to 8
                    // points.
                    object count = 14;
                    object WdLine = Word.WdUnits.wdLine;//对象单元设置为一行
                    app.Selection.MoveDown(ref WdLine, ref count, ref missing);
                    app.Selection.TypeParagraph();
                    //输入标题
                    app.Selection.Font.Size = 20;
                    // Formatting set on the Selection applies to text typed after it. These three
                    // settings must therefore come before TypeText for the title to be 20-point,
                    // centered and bold.
                    app.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    app.Selection.Font.Bold = 1;
                    app.Selection.TypeText(txt_name.Text);
                    app.Selection.TypeParagraph();
                    // The second paragraph mark leaves an empty line between the title and the
                    // first section header.
                    app.Selection.TypeParagraph();
                    //输入题目
                    app.Selection.Font.Size = (float)12;
                    // Resetting size, alignment and bold here keeps the section headers and
                    // questions from inheriting the title's format.
                    app.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    app.Selection.Font.Bold = 0;
                    //排序题型
                    string[] numString = new string[] { "一、", "二、", "三、", "四、", "五、", "六、", "七、", "八、", "九、" };
                    // number indexes numString and advances only when a section is written, so the
                    // numerals stay consecutive across skipped types. For example, if only the
                    // true/false and calculation boxes hold IDs, those sections are headed 一、 and
                    // 二、. There are nine entries for nine possible sections, so the index never
                    // runs past the array.
                    int number = 0;
                    //单选题
                    if (rtb_dx.Text != "")
                    {
                        // The header joins the numeral, the type name, the points per question
                        // from txt_dx and SingleChoiceCount as the total. That total is read from
                        // the property, not counted from the IDs typed below.
                        app.Selection.TypeText("\n" + numString[number++] + " 单选题  在每小题给出的四个选项中，选出最符合题目要求的一项。（每题" + txt_dx.Text + "分，共" + SingleChoiceCount + "题)\n\n");
                        int i = 1;
                        // Splitting "3,7," gives "3", "7" and an empty piece, and the test below
                        // skips the empty piece. As a result, a trailing or doubled comma adds no
                        // question.
                        string[] splitId = rtb_dx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            // A piece made only of spaces is not empty, so it still reaches the
                            // query; ToSqlId turns it into NULL.
                            if (spID != "")
                            {
                                // A new DataSqlLite_tiku and one query are created per ID, so a
                                // section of n questions runs n queries. Only Rows[0], the first
                                // row returned for that 序号, is used.
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // The stem and each option end in a line break, so every option is
                                // typed on its own line, indented by two spaces.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n");
                                app.Selection.TypeText("  A. " + dt.Rows[0]["A"].ToString() + "\n");
                                app.Selection.TypeText("  B. " + dt.Rows[0]["B"].ToString() + "\n");
                                app.Selection.TypeText("  C. " + dt.Rows[0]["C"].ToString() + "\n");
                                // DBNull.ToString gives an empty string, so a question with no D
                                // value prints only options A to C. The test reads column d while
                                // the text comes from D. DataTable name lookup falls back to a
                                // case-insensitive match, so both refer to the same column when
                                // only one spelling exists.
                                if (dt.Rows[0]["d"].ToString() != "") { app.Selection.TypeText("  D. " + dt.Rows[0]["D"].ToString() + "\n"); }
                                // i grows only for IDs that were typed, so numbering runs 1, 2, 3
                                // even when empty pieces were skipped. It restarts at 1 in every
                                // section.
                                i++;
                            }
                        }
                    }
                    //多选题
                    if (rtb_ddx.Text != "")
                    {
                        // Multiple-choice questions use the single-choice layout but can show up
                        // to six options, A to F.
                        app.Selection.TypeText("\n" + numString[number++] + " 多选题  在每小题给出的四个选项中，选出符合题目要求的多项。 （每题" + txt_ddx.Text + "分，共" + MultipleChoiceCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_ddx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n");
                                app.Selection.TypeText("  A. " + dt.Rows[0]["A"].ToString() + "\n");
                                app.Selection.TypeText("  B. " + dt.Rows[0]["B"].ToString() + "\n");
                                app.Selection.TypeText("  C. " + dt.Rows[0]["C"].ToString() + "\n");
                                if (dt.Rows[0]["d"].ToString() != "") { app.Selection.TypeText("  D. " + dt.Rows[0]["D"].ToString() + "\n"); }
                                // E and F pass the same empty test as D, so a question stored with
                                // four options prints A to D only.
                                if (dt.Rows[0]["e"].ToString() != "") { app.Selection.TypeText("  E. " + dt.Rows[0]["E"].ToString() + "\n"); }
                                if (dt.Rows[0]["f"].ToString() != "") { app.Selection.TypeText("  F. " + dt.Rows[0]["F"].ToString() + "\n"); }
                                i++;
                            }
                        }
                    }
                    //判断题
                    if (rtb_pd.Text != "")
                    {
                        // True/false items have no options. Instead, the "(   )" typed after each
                        // statement leaves a slot for the mark.
                        app.Selection.TypeText("\n" + numString[number++] + " 判断题 （每题" + txt_pd.Text + "分，共" + TrueFalseCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_pd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // The slot sits on the same line as the statement, separated from
                                // it by three spaces.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "   (   )\n");
                                i++;
                            }
                        }
                    }
                    //填空题
                    if (rtb_tk.Text != "")
                    {
                        // Fill-in questions print only the stored 内容 text, one per line. The code
                        // adds no blank of its own.
                        app.Selection.TypeText("\n" + numString[number++] + " 填空题 （每题" + txt_tk.Text + "分，共" + FillBlankCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_tk.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //简答题
                    if (rtb_jd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 简答题 （每题" + txt_jd.Text + "分，共" + ShortAnswerCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_jd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // Ending each short-answer stem with four line breaks leaves three
                                // empty lines of writing room under it.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n");
                                i++;
                            }
                        }
                    }
                    //问答题
                    if (rtb_wd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 问答题 （每题" + txt_wd.Text + "分，共" + QuestionAnswerCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_wd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // Open-answer stems end with six line breaks, leaving five empty
                                // lines of room. The 论述题, 计算题 and 分析题 sections below use the same
                                // spacing.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                i++;
                            }
                        }
                    }
                    //论述题
                    if (rtb_ls.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 论述题 （每题" + txt_ls.Text + "分，共" + DiscussionCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_ls.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // Only the numeral, header text and source boxes differ from the
                                // question-and-answer section above; the spacing is the same.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                i++;
                            }
                        }
                    }
                    //计算题
                    if (rtb_js.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 计算题 （每题" + txt_js.Text + "分，共" + CalculationCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_js.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                i++;
                            }
                        }
                    }
                    //分析题
                    if (rtb_fx.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 分析题 （每题" + txt_fx.Text + "分，共" + AnalysisCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_fx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // 分析题 is the last of the nine sections, so when every box holds
                                // IDs it is headed 九、, the final numString entry.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                i++;
                            }
                        }
                    }

                    //保存文档  
                    doc.Paragraphs.Last.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                    // SaveAs takes sixteen by-ref arguments, and only the file name is supplied.
                    // The file format and all other save options are left to Word's defaults for
                    // that path.
                    doc.SaveAs(ref pathname, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                    // Close and then Quit shut down the document and the Word instance that this
                    // branch started.
                    doc.Close(ref missing, ref missing, ref missing);
                    app.Quit(ref missing, ref missing, ref missing);
                }
                catch (Exception ex)
                {
                    // The message box blocks the calling thread until it is dismissed. After that,
                    // the same exception continues to the caller.
                    MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rethrown, so that the export worker does not report success.
                    throw;
                }
            }




            //生成【包含答案（随题）】的WORD文件
            else if (comboBoxEx1.Text == "包含答案（随题）")
            {
                // Everything down to the body formatting matches the questions-only layout. This
                // layout differs only in the extra answer line typed after each question.
                try
                {
                    object missing = System.Reflection.Missing.Value;
                    Object pathname = PathName;
                    // As in the first layout, this starts a separate Word instance for this
                    // export.
                    Word.Application app = new Word.ApplicationClass();

                    //新建一个文档
                    Word.Document doc = app.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                    //设置页眉
                    app.ActiveWindow.View.Type = Word.WdViewType.wdOutlineView;
                    app.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;
                    app.ActiveWindow.ActivePane.Selection.InsertAfter(txt_name.Text);                  
                    app.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                    //返回文档
                    app.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekMainDocument;
                    //定位文章最下方Word不显示空白行设置行距设置行距
                    app.Selection.ParagraphFormat.LineSpacing = 8f;
                    object count = 14;
                    object WdLine = Word.WdUnits.wdLine;//对象单元设置为一行
                    app.Selection.MoveDown(ref WdLine, ref count, ref missing);
                    app.Selection.TypeParagraph();
                    //输入标题
                    app.Selection.Font.Size = 20;
                    app.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    app.Selection.Font.Bold = 1;
                    app.Selection.TypeText(txt_name.Text);
                    app.Selection.TypeParagraph();
                    app.Selection.TypeParagraph();
                    //输入试题
                    app.Selection.Font.Size = (float)12;
                    app.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    app.Selection.Font.Bold = 0;
                    //排序试题
                    string[] numString = new string[] { "一、", "二、", "三、", "四、", "五、", "六、", "七、", "八、", "九、" };
                    int number = 0;
                    //单选题
                    if (rtb_dx.Text != "")
                    {
                        // Section headers here are identical to those of the questions-only
                        // layout, so the two papers match apart from the answer lines.
                        app.Selection.TypeText("\n" + numString[number++] + " 单选题  在每小题给出的四个选项中，选出最符合题目要求的一项。（每题" + txt_dx.Text + "分，共" + SingleChoiceCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_dx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n");
                                app.Selection.TypeText("  A. " + dt.Rows[0]["A"].ToString() + "\n");
                                app.Selection.TypeText("  B. " + dt.Rows[0]["B"].ToString() + "\n");
                                app.Selection.TypeText("  C. " + dt.Rows[0]["C"].ToString() + "\n");
                                if (dt.Rows[0]["d"].ToString() != "") { app.Selection.TypeText("  D. " + dt.Rows[0]["D"].ToString() + "\n"); }
                                // The answer line comes after the last option, so each question
                                // reads stem, options, then 【答案】 followed by the 答案 column. A
                                // DBNull answer still prints the label, with nothing after it.
                                app.Selection.TypeText("【答案】 " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //多选题
                    if (rtb_ddx.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 多选题  在每小题给出的四个选项中，选出符合题目要求的多项。 （每题" + txt_ddx.Text + "分，共" + MultipleChoiceCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_ddx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n");
                                app.Selection.TypeText("  A. " + dt.Rows[0]["A"].ToString() + "\n");
                                app.Selection.TypeText("  B. " + dt.Rows[0]["B"].ToString() + "\n");
                                app.Selection.TypeText("  C. " + dt.Rows[0]["C"].ToString() + "\n");
                                if (dt.Rows[0]["d"].ToString() != "") { app.Selection.TypeText("  D. " + dt.Rows[0]["D"].ToString() + "\n"); }
                                if (dt.Rows[0]["e"].ToString() != "") { app.Selection.TypeText("  E. " + dt.Rows[0]["E"].ToString() + "\n"); }
                                if (dt.Rows[0]["f"].ToString() != "") { app.Selection.TypeText("  F. " + dt.Rows[0]["F"].ToString() + "\n"); }
                                // Whichever of D, E or F was printed last, the answer line follows
                                // it directly.
                                app.Selection.TypeText("【答案】 " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //判断题
                    if (rtb_pd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 判断题 （每题" + txt_pd.Text + "分，共" + TrueFalseCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_pd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "   (   )\n");
                                // For true/false, the answer sits directly under the statement and
                                // its "(   )" slot.
                                app.Selection.TypeText("【答案】 " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //填空题
                    if (rtb_tk.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 填空题 （每题" + txt_tk.Text + "分，共" + FillBlankCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_tk.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n");
                                // Fill-in answers follow their stem on the next line, again taken
                                // from the 答案 column.
                                app.Selection.TypeText("【答案】 " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //简答题
                    if (rtb_jd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 简答题 （每题" + txt_jd.Text + "分，共" + ShortAnswerCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_jd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n");
                                // The answer is typed after the three empty lines, so the writing
                                // room stays between the stem and its answer.
                                app.Selection.TypeText("【答案】 " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //问答题
                    if (rtb_wd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 问答题 （每题" + txt_wd.Text + "分，共" + QuestionAnswerCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_wd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                // The same order holds for open-answer questions: five empty
                                // lines, then the answer line.
                                app.Selection.TypeText("【答案】 " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //论述题
                    if (rtb_ls.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 论述题 （每题" + txt_ls.Text + "分，共" + DiscussionCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_ls.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                // 论述题 follows the same stem, room, answer order.
                                app.Selection.TypeText("【答案】 " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //计算题
                    if (rtb_js.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 计算题 （每题" + txt_js.Text + "分，共" + CalculationCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_js.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                // 计算题 follows the same stem, room, answer order.
                                app.Selection.TypeText("【答案】 " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //分析题
                    if (rtb_fx.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 分析题 （每题" + txt_fx.Text + "分，共" + AnalysisCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_fx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                // The last section ends with an answer line, and that line's
                                // paragraph is the one right-aligned before the save.
                                app.Selection.TypeText("【答案】 " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //保存文档  
                    doc.Paragraphs.Last.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                    // The save arguments are the same as in the first layout: only the path is
                    // given, and every other option is left missing.
                    doc.SaveAs(ref pathname, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                    doc.Close(ref missing, ref missing, ref missing);
                    app.Quit(ref missing, ref missing, ref missing);
                }
                catch (Exception ex)
                {
                    // Same handling as the other layouts: show the message, then rethrow so the
                    // caller sees the failure.
                    MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rethrown, so that the export worker does not report success.
                    throw;
                }
            }




            //生成【包含答案（另附）】的WORD文件
            else if (comboBoxEx1.Text == "包含答案（另附）")
            {
                // This layout first types the questions exactly as the questions-only layout does.
                // It then walks all nine boxes a second time to append the answers.
                try
                {
                    object missing = System.Reflection.Missing.Value;
                    Object pathname = PathName;
                    // A separate Word instance is started here as well, and it is quit after the
                    // save.
                    Word.Application app = new Word.ApplicationClass();

                    //新建一个文档
                    Word.Document doc = app.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                    //设置页眉
                    app.ActiveWindow.View.Type = Word.WdViewType.wdOutlineView;
                    app.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;
                    app.ActiveWindow.ActivePane.Selection.InsertAfter(txt_name.Text);
                    app.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                    //返回文档
                    app.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekMainDocument;
                    //定位文章最下方Word不显示空白行设置行距
                    app.Selection.ParagraphFormat.LineSpacing = 8f;
                    object count = 14;
                    object WdLine = Word.WdUnits.wdLine;//对象单元设置为一行
                    app.Selection.MoveDown(ref WdLine, ref count, ref missing);
                    app.Selection.TypeParagraph();
                    //输入标题
                    app.Selection.Font.Size = 20;
                    app.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    app.Selection.Font.Bold = 1;
                    app.Selection.TypeText(txt_name.Text);
                    app.Selection.TypeParagraph();
                    app.Selection.TypeParagraph();
                    //输入试题
                    app.Selection.Font.Size = (float)12;
                    app.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    app.Selection.Font.Bold = 0;
                    //排序试题
                    string[] numString = new string[] { "一、", "二、", "三、", "四、", "五、", "六、", "七、", "八、", "九、" };
                    int number = 0;
                    //单选题
                    if (rtb_dx.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 单选题  在每小题给出的四个选项中，选出最符合题目要求的一项。（每题" + txt_dx.Text + "分，共" + SingleChoiceCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_dx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n");
                                app.Selection.TypeText("  A. " + dt.Rows[0]["A"].ToString() + "\n");
                                app.Selection.TypeText("  B. " + dt.Rows[0]["B"].ToString() + "\n");
                                app.Selection.TypeText("  C. " + dt.Rows[0]["C"].ToString() + "\n");
                                if (dt.Rows[0]["d"].ToString() != "") { app.Selection.TypeText("  D. " + dt.Rows[0]["D"].ToString() + "\n"); }
                                i++;
                            }
                        }
                    }
                    //多选题
                    if (rtb_ddx.Text != "")
                    {
                        // As before, options D to F appear only when their values are not empty.
                        app.Selection.TypeText("\n" + numString[number++] + " 多选题  在每小题给出的四个选项中，选出符合题目要求的多项。 （每题" + txt_ddx.Text + "分，共" + MultipleChoiceCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_ddx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n");
                                app.Selection.TypeText("  A. " + dt.Rows[0]["A"].ToString() + "\n");
                                app.Selection.TypeText("  B. " + dt.Rows[0]["B"].ToString() + "\n");
                                app.Selection.TypeText("  C. " + dt.Rows[0]["C"].ToString() + "\n");
                                if (dt.Rows[0]["d"].ToString() != "") { app.Selection.TypeText("  D. " + dt.Rows[0]["D"].ToString() + "\n"); }
                                if (dt.Rows[0]["e"].ToString() != "") { app.Selection.TypeText("  E. " + dt.Rows[0]["E"].ToString() + "\n"); }
                                if (dt.Rows[0]["f"].ToString() != "") { app.Selection.TypeText("  F. " + dt.Rows[0]["F"].ToString() + "\n"); }
                                i++;
                            }
                        }
                    }
                    //判断题
                    if (rtb_pd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 判断题 （每题" + txt_pd.Text + "分，共" + TrueFalseCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_pd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // True/false statements keep the "(   )" slot here, since the
                                // answers come later.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "   (   )\n");
                                i++;
                            }
                        }
                    }
                    //填空题
                    if (rtb_tk.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 填空题 （每题" + txt_tk.Text + "分，共" + FillBlankCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_tk.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //简答题
                    if (rtb_jd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 简答题 （每题" + txt_jd.Text + "分，共" + ShortAnswerCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_jd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // Short-answer room is kept at three empty lines, the same as in
                                // the questions-only paper.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n");
                                i++;
                            }
                        }
                    }
                    //问答题
                    if (rtb_wd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 问答题 （每题" + txt_wd.Text + "分，共" + QuestionAnswerCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_wd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // 问答题, 论述题, 计算题 and 分析题 keep five empty lines of room below each
                                // stem.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                i++;
                            }
                        }
                    }
                    //论述题
                    if (rtb_ls.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 论述题 （每题" + txt_ls.Text + "分，共" + DiscussionCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_ls.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                i++;
                            }
                        }
                    }
                    //计算题
                    if (rtb_js.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 计算题 （每题" + txt_js.Text + "分，共" + CalculationCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_js.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                i++;
                            }
                        }
                    }
                    //分析题
                    if (rtb_fx.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 分析题 （每题" + txt_fx.Text + "分，共" + AnalysisCount + "题)\n\n");
                        int i = 1;
                        string[] splitId = rtb_fx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["内容"].ToString() + "\n\n\n\n\n\n");
                                i++;
                            }
                        }
                    }

                    // The answer pass uses the same boxes in the same order as the question pass.
                    // Resetting number therefore gives each answer section the numeral of its
                    // question section, so 二、 in the answers matches 二、 among the questions.
                    number = 0;//重置项目序列号

                    // Three empty lines separate the last question from the 试题答案 heading. The
                    // heading is typed in the current 12-point, left-aligned, non-bold format.
                    app.Selection.TypeText("\n\n\n\n试题答案");
                    //单选题
                    if (rtb_dx.Text != "")
                    {
                        // Answer section headers carry only the numeral and the type name, without
                        // points or totals.
                        app.Selection.TypeText("\n" + numString[number++] + " 单选题\n");
                        int i = 1;
                        string[] splitId = rtb_dx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                // Each ID is queried again to fetch its answer, so this layout
                                // runs two queries per question.
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // Single-choice answers are laid out side by side, each followed
                                // by three spaces. For example, IDs 5 and 9 with answers A and C
                                // give "1. A   2. C   " on one line.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["答案"].ToString() + "   ");
                                i++;
                            }
                        }
                    }
                    //多选题
                    if (rtb_ddx.Text != "")
                    {
                        // The next header's leading line break ends the row of single-choice
                        // answers above.
                        app.Selection.TypeText("\n" + numString[number++] + " 多选题\n");
                        int i = 1;
                        string[] splitId = rtb_ddx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // Multiple-choice answers also share one line, spaced the same
                                // way.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["答案"].ToString() + "   ");
                                i++;
                            }
                        }
                    }
                    //判断题
                    if (rtb_pd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 判断题\n");
                        int i = 1;
                        string[] splitId = rtb_pd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // True/false answers are the last of the side-by-side rows. The
                                // fill-in header's line break closes this row.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["答案"].ToString() + "   ");
                                i++;
                            }
                        }
                    }
                    //填空题
                    if (rtb_tk.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 填空题\n");
                        int i = 1;
                        string[] splitId = rtb_tk.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // From the fill-in section on, each answer ends with a line break,
                                // so every answer starts its own line.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //简答题
                    if (rtb_jd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 简答题\n");
                        int i = 1;
                        string[] splitId = rtb_jd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // Short-answer answers are typed one per line, with no writing
                                // room between them.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //问答题
                    if (rtb_wd.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 问答题\n");
                        int i = 1;
                        string[] splitId = rtb_wd.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // 问答题 answers are typed one per line.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //论述题
                    if (rtb_ls.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 论述题\n");
                        int i = 1;
                        string[] splitId = rtb_ls.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // 论述题 answers are typed one per line.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //计算题
                    if (rtb_js.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 计算题\n");
                        int i = 1;
                        string[] splitId = rtb_js.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // 计算题 answers are typed one per line.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }
                    //分析题
                    if (rtb_fx.Text != "")
                    {
                        app.Selection.TypeText("\n" + numString[number++] + " 分析题\n");
                        int i = 1;
                        string[] splitId = rtb_fx.Text.Split(',');
                        foreach (string spID in splitId)
                        {
                            if (spID != "")
                            {
                                DataSqlLite_tiku tiku = new DataSqlLite_tiku();
                                DataTable dt = tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + ToSqlId(spID));
                                // This is the last answer section, and its final line is the
                                // paragraph right-aligned before the save.
                                app.Selection.TypeText(i + ". " + dt.Rows[0]["答案"].ToString() + "\n");
                                i++;
                            }
                        }
                    }



                    //保存文档  
                    doc.Paragraphs.Last.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
                    // As in the other layouts, only the path is given and Word defaults apply to
                    // the remaining save options.
                    doc.SaveAs(ref pathname, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                    doc.Close(ref missing, ref missing, ref missing);
                    app.Quit(ref missing, ref missing, ref missing);
                }
                catch (Exception ex)
                {
                    // The message box waits for the user, and then the exception is rethrown to
                    // the caller.
                    MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rethrown, so that the export worker does not report success.
                    throw;
                }
            }
        }




    }
}

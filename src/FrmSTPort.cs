/*
 * Lists the exam papers of the current question bank and shows the selected paper's settings. It
 * can export that paper to a Word document through Office interop, run on a BackgroundWorker in
 * one of three answer layouts, or to a txt file. It can also import such a txt file back into the
 * exam tables. The list selection handler fills dt_ks and txt_name. Both export handlers treat a
 * non-empty txt_name as proof that dt_ks holds a row. The line layout written by btn_dc_txt_Click
 * is the same layout btn_dr_Click reads back, so the two must change together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
//using启用类名


namespace GALDAVEL
{
    public partial class FrmSTPort : Form
    {
        /// <summary>
        /// Only builds the designer layout; the exam list and the score labels are filled later, in
        /// the Shown handler.
        /// </summary>
        public FrmSTPort()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the queries on the tables whose names start with PassValue.用户名 (考试信息, 考试试题, 考试模板);
        /// writes go through the static DataSqlLite.UpdateData instead.
        /// </summary>
        DataSqlLite db = new DataSqlLite();
        /// <summary>
        /// Used only by the Word export, to fetch one 题目 row by its 序号 for each question of the
        /// paper.
        /// </summary>
        DataSqlLite_tiku db_tiku = new DataSqlLite_tiku();

        /// <summary>
        /// Set only when a list row is selected and a matching info row is found. Both exports read
        /// Rows[0] from it for per-type counts and scores.
        /// </summary>
        DataTable dt_ks;       // 考试信息表
        /// <summary>
        /// Overwritten by every query in the Word export, the txt export and the import, so it only
        /// ever holds the latest result.
        /// </summary>
        DataTable dt;          //试题表
        /// <summary>
        /// Holds the single 题目 row looked up for the question being written; it is replaced on
        /// every loop pass.
        /// </summary>
        DataTable dts;          //试题信息表

        //转义SQL字符串中的单引号
        private static string Sql(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal: 期'中
            // becomes 期''中. Null stays null, and concatenating it gives an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        //初始化
        private void FrmSTPort_Shown(object sender, EventArgs e)
        {
            // In the unregistered case the three action buttons stay disabled for the form's whole
            // life; nothing in this class enables them again.
            if (PassValue.注册版 == "0")
            {
                btn_dc_txt.Enabled = false;
                btn_dc_word.Enabled = false;
                btn_dr.Enabled = false;
            }
            // The designer creates all three action buttons hidden; the export tab is selected
            // first, so its two buttons are shown here and btn_dr waits for the import tab.
            btn_dc_word.Visible = true;
            btn_dc_txt.Visible = true;

            // Resets the nine summary lines to zero counts until a paper is picked from the list.
            labelItem1.Text = "单选题：  0 题，每题 0 分，共 0 分";
            labelItem2.Text = "多选题：  0 题，每题 0 分，共 0 分";
            labelItem3.Text = "判断题：  0 题，每题 0 分，共 0 分";
            labelItem4.Text = "填空题：  0 题，每题 0 分，共 0 分";
            labelItem5.Text = "简答题：  0 题，每题 0 分，共 0 分";
            labelItem6.Text = "问答题：  0 题，每题 0 分，共 0 分";
            labelItem7.Text = "论述题：  0 题，每题 0 分，共 0 分";
            labelItem8.Text = "计算题：  0 题，每题 0 分，共 0 分";
            labelItem9.Text = "分析题：  0 题，每题 0 分，共 0 分";
            //展示已有试题
            string strSQL1 = "select * from " + PassValue.用户名 + "_考试信息  where 题库='" + Sql(PassValue.题库) + "' ";
            // Only papers of the current question bank are listed; the bank name is quoted through
            // Sql, while the user-name table prefix is inserted as it is.
            DataTable dt1 = db.GetDataTable(strSQL1);
            // With no rows the list simply stays empty and the right panel keeps its zero summary.
            if (dt1.Rows.Count != 0)
            {
                // The first column is a display counter, not a stored key: the third row read gets
                // "3" regardless of its database id.
                for (int i = 1; i <= dt1.Rows.Count; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = i.ToString();
                    // Sub-items follow the designer's column order: name, total score, duration.
                    // The selection handler reads the name back from SubItems[1].
                    lvi.SubItems.Add(dt1.Rows[i - 1]["考试名称"].ToString());
                    lvi.SubItems.Add(dt1.Rows[i - 1]["总分"].ToString());
                    lvi.SubItems.Add(dt1.Rows[i - 1]["时长"].ToString());
                    listViewEx1.Items.Add(lvi);
                }
            }
        
        }
        //选择时查询对应数据
        private void listViewEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //展示已有题库
            if (listViewEx1.SelectedItems.Count > 0)
            {
                // The paper is found again by its name alone, without the bank filter used for the
                // list; when several rows share the name, Rows[0] is used.
                dt_ks = new DataSqlLite().GetDataTable("select * from " + PassValue.用户名 + "_考试信息  where 考试名称='" + Sql(listViewEx1.SelectedItems[0].SubItems[1].Text) + "' ");//考试名称
                // When no row matches, the text boxes and labels keep whatever the previous
                // selection put there.
                if (dt_ks.Rows.Count != 0)
                {
                    // Filling txt_name is what unlocks both export buttons, since their only guard
                    // is an empty-name check.
                    txt_name.Text = dt_ks.Rows[0]["考试名称"].ToString();
                    txt_zf.Text = dt_ks.Rows[0]["总分"].ToString();
                    txt_time.Text = dt_ks.Rows[0]["时长"].ToString();

                    // Total per type is count times score per question: 单选数量 10 and 单选分值 2 give "共
                    // 20 分". A count or score that is empty or not an integer makes
                    // Convert.ToInt32 throw out of this handler.
                    labelItem1.Text = "单选题：  " + dt_ks.Rows[0]["单选数量"].ToString() + " 题，每题 " + dt_ks.Rows[0]["单选分值"].ToString() + " 分，共 " + (Convert.ToInt32(dt_ks.Rows[0]["单选数量"].ToString()) * Convert.ToInt32(dt_ks.Rows[0]["单选分值"].ToString())).ToString() + " 分";
                    labelItem2.Text = "多选题：  " + dt_ks.Rows[0]["多选数量"].ToString() + " 题，每题 " + dt_ks.Rows[0]["多选分值"].ToString() + " 分，共 " + (Convert.ToInt32(dt_ks.Rows[0]["多选数量"].ToString()) * Convert.ToInt32(dt_ks.Rows[0]["多选分值"].ToString())).ToString() + " 分";
                    labelItem3.Text = "判断题：  " + dt_ks.Rows[0]["判断数量"].ToString() + " 题，每题 " + dt_ks.Rows[0]["判断分值"].ToString() + " 分，共 " + (Convert.ToInt32(dt_ks.Rows[0]["判断数量"].ToString()) * Convert.ToInt32(dt_ks.Rows[0]["判断分值"].ToString())).ToString() + " 分";
                    labelItem4.Text = "填空题：  " + dt_ks.Rows[0]["填空数量"].ToString() + " 题，每题 " + dt_ks.Rows[0]["填空分值"].ToString() + " 分，共 " + (Convert.ToInt32(dt_ks.Rows[0]["填空数量"].ToString()) * Convert.ToInt32(dt_ks.Rows[0]["填空分值"].ToString())).ToString() + " 分";
                    labelItem5.Text = "简答题：  " + dt_ks.Rows[0]["简答数量"].ToString() + " 题，每题 " + dt_ks.Rows[0]["简答分值"].ToString() + " 分，共 " + (Convert.ToInt32(dt_ks.Rows[0]["简答数量"].ToString()) * Convert.ToInt32(dt_ks.Rows[0]["简答分值"].ToString())).ToString() + " 分";
                    labelItem6.Text = "问答题：  " + dt_ks.Rows[0]["问答数量"].ToString() + " 题，每题 " + dt_ks.Rows[0]["问答分值"].ToString() + " 分，共 " + (Convert.ToInt32(dt_ks.Rows[0]["问答数量"].ToString()) * Convert.ToInt32(dt_ks.Rows[0]["问答分值"].ToString())).ToString() + " 分";
                    labelItem7.Text = "论述题：  " + dt_ks.Rows[0]["论述数量"].ToString() + " 题，每题 " + dt_ks.Rows[0]["论述分值"].ToString() + " 分，共 " + (Convert.ToInt32(dt_ks.Rows[0]["论述数量"].ToString()) * Convert.ToInt32(dt_ks.Rows[0]["论述分值"].ToString())).ToString() + " 分";
                    labelItem8.Text = "计算题：  " + dt_ks.Rows[0]["计算数量"].ToString() + " 题，每题 " + dt_ks.Rows[0]["计算分值"].ToString() + " 分，共 " + (Convert.ToInt32(dt_ks.Rows[0]["计算数量"].ToString()) * Convert.ToInt32(dt_ks.Rows[0]["计算分值"].ToString())).ToString() + " 分";
                    labelItem9.Text = "分析题：  " + dt_ks.Rows[0]["分析数量"].ToString() + " 题，每题 " + dt_ks.Rows[0]["分析分值"].ToString() + " 分，共 " + (Convert.ToInt32(dt_ks.Rows[0]["分析数量"].ToString()) * Convert.ToInt32(dt_ks.Rows[0]["分析分值"].ToString())).ToString() + " 分";

                }
            }
        }
        //选中导出试题
        private void tabItem1_Click(object sender, EventArgs e)
        {
            // The later assignment wins, so on the export tab both export buttons end up visible,
            // and the import button is hidden.
            btn_dc_txt.Visible = false;
            // Net effect of this handler: export buttons shown, import button hidden.
            btn_dc_word.Visible = true;
            btn_dc_txt.Visible = true;
            btn_dr.Visible = false;
        }
        //选中导入试题
        private void tabItem2_Click(object sender, EventArgs e)
        {
            // On the import tab, both export buttons end up hidden and the import button shows.
            btn_dc_txt.Visible = true;
            // Net effect of this handler: both export buttons hidden, import button shown.
            btn_dc_word.Visible = false;
            btn_dc_txt.Visible = false;
            btn_dr.Visible = true;
        }
        //导出word
        private void btn_dc_word_Click(object sender, EventArgs e)
        {
            // txt_name is read-only and only filled from a found info row, so an empty name means
            // dt_ks has not been set for any paper yet.
            if (txt_name.Text == "")
            {
                MessageBox.Show("请先在列表栏选择需要导出的试题！!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A fresh dialog is created per click and disposed by the using block; it is separate
            // from saveFileDialog1, which only the txt export uses.
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "选择文件保存路径";
                // Cancelling the dialog does nothing: no path is set and no export starts.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The dialog has no filter, so ".doc" is appended to the typed name unless it
                    // already ends with it; 期中 and 期中.doc both become 期中.doc.
                    try
                    {
                        //PathName为导出路径和文件名
                        PathName = dialog.FileName.EndsWith(".doc", StringComparison.OrdinalIgnoreCase) ? dialog.FileName : dialog.FileName + ".doc";
                        // The loading panel is hidden again on the UI thread once the export
                        // has ended.
                        pl_loading.Visible = true;
                        // RunWorkerAsync throws when the previous export is still running; the
                        // catch below then shows the failure message.
                        backgroundWorker1.RunWorkerAsync();
                    }
                    catch (Exception ex)
                    {
                        // 导出失败
                        MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread. PathName is set on the UI thread before RunWorkerAsync.
        /// CreateWordFile reports its own errors with a message box and rethrows them into e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // CreateWordFile also reads comboBoxEx1 and txt_name from this worker thread, which is
            // why it switches off the cross-thread check first.
            CreateWordFile(PathName);
        }

        /// <summary>
        /// Runs on the UI thread when the export ends; success is reported only when
        /// CreateWordFile returned without throwing.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs for success and failure alike, so the loading panel is always hidden once the
            // worker ends.
            pl_loading.Visible = false;
            // If the combo text matches none of the three layouts, CreateWordFile writes nothing
            // and returns normally, so e.Error is null and success is still shown.
            if (e.Error == null)
            {
                MessageBox.Show("导出成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region 导出word
        /// <summary>
        /// 创建word文档
        /// </summary>
        /// <param name="PathName"></param>
        public void CreateWordFile(string PathName)
        {
            // This is a static property of Control, so after the first export the cross-thread
            // check stays off for every control in the process.
            Control.CheckForIllegalCrossThreadCalls = false;//不检查线程安全
            #region 导出为word
            // The layout is chosen by exact combo text; the designer's initial text is 包含答案（另附）,
            // so without a change the third branch runs.
            if (comboBoxEx1.Text == "不包含答案")
            {
                try
                {
                    // Missing.Value stands for every optional COM argument; interop methods take
                    // these arguments by ref, so they must be held in object variables.
                    object Nothing = System.Reflection.Missing.Value;
                    object path = PathName;//保存的路径及文件名称
                    // Each export starts its own Word application instance; it is ended with Quit
                    // only at the end of the try block.
                    Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                    Microsoft.Office.Interop.Word.Document wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                    // The paper name is typed into the primary page header, right-aligned, before
                    // the view is switched back to the document body.
                    wordApp.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdOutlineView;
                    wordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;
                    wordApp.ActiveWindow.ActivePane.Selection.InsertAfter(txt_name.Text);  //页眉
                    wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    wordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;
                    // Body settings are applied to the selection, so they hold for all text typed
                    // after this point.
                    wordApp.Selection.ParagraphFormat.LineSpacing = 8f;     //设置文档的行间距
                    object count = 14;
                    object WdLine = Microsoft.Office.Interop.Word.WdUnits.wdLine;//移动内容
                    // Count and unit are boxed as objects because MoveDown takes its arguments by
                    // ref.
                    wordApp.Selection.MoveDown(ref WdLine, ref count, ref Nothing);
                    wordApp.Selection.TypeParagraph();//插入段落
                    wordApp.Selection.Font.Size = 20;
                    wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    wordApp.Selection.Font.Bold = 1;
                    // The title is 20 pt, bold and centred; the two paragraph breaks then separate
                    // it from the 12 pt, left-aligned, non-bold body.
                    wordApp.Selection.TypeText(txt_name.Text);
                    wordApp.Selection.TypeParagraph();
                    wordApp.Selection.TypeParagraph();
                    wordApp.Selection.Font.Size = 12;
                    wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    wordApp.Selection.Font.Bold = 0;

                    // Nine ordinals for nine question types. i advances only when a type has
                    // questions, so sections are numbered without gaps: with no multiple-choice
                    // rows, the judgement section becomes 二、. There are at most nine sections, so
                    // the index stays within the array.
                    string[] zimu ={ "一、", "二、", "三、", "四、", "五、", "六、", "七、", "八、", "九、" };
                    int i = 0;
                    // 根据题目类型取值
                    string strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='1'";

                    // Each type gets its own query on the paper's question rows; types 1 to 9 are
                    // written in that fixed order.
                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        // The "每题 … 分，共 … 题" figures come from the paper's info row in dt_ks, not
                        // from dt.Rows.Count, so the heading shows the configured count even if
                        // the stored rows differ.
                        wordApp.Selection.TypeText("\n" + zimu[i++] +" 单选题  在每小题给出的四个选项中，选出最符合题目要求的一项。（每题" + dt_ks.Rows[0]["单选分值"] + "分，共" + dt_ks.Rows[0]["单选数量"] + "题)\n\n");
                        int j = 1;
                        foreach(DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts =  db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            // Rows[0] assumes the referenced question still exists in the bank; a
                            // missing one throws here, and so does an empty or non-numeric 题目序号 in
                            // the Convert.ToInt64 call above. Either way the catch reports the
                            // failure and rethrows it.
                            wordApp.Selection.TypeText(j+ ". " + dts.Rows[0]["内容"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " +"A. " +dts.Rows[0]["A"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "B. " + dts.Rows[0]["B"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "C. " + dts.Rows[0]["C"].ToString() + "\n");
                            // Options A to C are always written, even when empty; D is written
                            // only when it holds text.
                            if (dts.Rows[0]["D"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "D. " + dts.Rows[0]["D"].ToString() + "\n");
                            }

                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='2'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        // Multiple choice writes A to C always, and D, E and F only when each one
                        // holds text.
                        wordApp.Selection.TypeText("\n" + zimu[i++] +" 多选题  在每小题给出的四个选项中，选出符合题目要求的多项。（每题" + dt_ks.Rows[0]["多选分值"] + "分，共" + dt_ks.Rows[0]["多选数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "A. " + dts.Rows[0]["A"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "B. " + dts.Rows[0]["B"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "C. " + dts.Rows[0]["C"].ToString() + "\n");
                            if (dts.Rows[0]["D"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "D. " + dts.Rows[0]["D"].ToString() + "\n");
                            }
                            if (dts.Rows[0]["E"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "E. " + dts.Rows[0]["E"].ToString() + "\n");
                            }
                            if (dts.Rows[0]["F"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "F. " + dts.Rows[0]["F"].ToString() + "\n");
                            }

                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='3'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        // Judgement questions get an empty bracket after the text for the mark.
                        wordApp.Selection.TypeText("\n" + zimu[i++] +" 判断题 。（每题" + dt_ks.Rows[0]["判断分值"] + "分，共" + dt_ks.Rows[0]["判断数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "   (   )\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='4'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        // Fill-in questions are written as the stored text only, with no blank
                        // lines after them.
                        wordApp.Selection.TypeText("\n" + zimu[i++] +" 填空题 。（每题" + dt_ks.Rows[0]["填空分值"] + "分，共" + dt_ks.Rows[0]["填空数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='5'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 简答题 。（每题" + dt_ks.Rows[0]["简答分值"] + "分，共" + dt_ks.Rows[0]["简答数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            // Types 5 to 9 add three empty lines after each question as room for a
                            // written answer.
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='6'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] +" 问答题 。（每题" + dt_ks.Rows[0]["问答分值"] + "分，共" + dt_ks.Rows[0]["问答数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='7'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] +" 论述题 。（每题" + dt_ks.Rows[0]["论述分值"] + "分，共" + dt_ks.Rows[0]["论述数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='8'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] +" 计算题 。（每题" + dt_ks.Rows[0]["计算分值"] + "分，共" + dt_ks.Rows[0]["计算数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='9'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] +" 分析题 。（每题" + dt_ks.Rows[0]["分析分值"] + "分，共" + dt_ks.Rows[0]["分析数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            j++;
                        }
                    }

                    // Only the final paragraph is re-aligned to the right; the text typed before
                    // it keeps the left alignment.
                    wordDoc.Paragraphs.Last.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    // Saves to PathName, which already ends in .doc; every other SaveAs option is
                    // left to Word.
                    wordDoc.SaveAs(ref path, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                    // Closing the document and quitting Word end the Word instance started at the
                    // top of this branch.
                    wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
                    wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
                }
                catch (Exception ex)
                {
                    // 导出失败
                    MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rethrown, so that the export worker does not report success.
                    throw;
                }
            }
            #endregion
            #region 导出为word 包含答案（随题）
            // This branch builds the same header, title and question sections as the first, and
            // adds an answer line under each question.
            if (comboBoxEx1.Text == "包含答案（随题）")
            {
                try
                {
                    object Nothing = System.Reflection.Missing.Value;
                    object path = PathName;//保存的路径及文件名称
                    // Same page setup as the first branch: header with the paper name, then the 20
                    // pt bold title.
                    Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                    Microsoft.Office.Interop.Word.Document wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                    wordApp.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdOutlineView;
                    wordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;
                    wordApp.ActiveWindow.ActivePane.Selection.InsertAfter(txt_name.Text);  //页眉
                    wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    wordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;
                    wordApp.Selection.ParagraphFormat.LineSpacing = 8f;     //设置文档的行间距
                    object count = 14;
                    object WdLine = Microsoft.Office.Interop.Word.WdUnits.wdLine;//移动内容
                    wordApp.Selection.MoveDown(ref WdLine, ref count, ref Nothing);
                    wordApp.Selection.TypeParagraph();//插入段落
                    wordApp.Selection.Font.Size = 20;
                    wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    wordApp.Selection.Font.Bold = 1;
                    wordApp.Selection.TypeText(txt_name.Text);
                    wordApp.Selection.TypeParagraph();
                    wordApp.Selection.TypeParagraph();
                    wordApp.Selection.Font.Size = 12;
                    wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    wordApp.Selection.Font.Bold = 0;

                    string[] zimu ={ "一、", "二、", "三、", "四、", "五、", "六、", "七、", "八、", "九、" };
                    int i = 0;
                    // 根据题目类型取值
                    string strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='1'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 单选题  在每小题给出的四个选项中，选出最符合题目要求的一项。（每题" + dt_ks.Rows[0]["单选分值"] + "分，共" + dt_ks.Rows[0]["单选数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "A. " + dts.Rows[0]["A"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "B. " + dts.Rows[0]["B"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "C. " + dts.Rows[0]["C"].ToString() + "\n");
                            if (dts.Rows[0]["D"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "D. " + dts.Rows[0]["D"].ToString() + "\n");
                            }
                            // The answer comes from the 题目.答案 column of the question bank, not
                            // from the 正确答案 column of 考试试题 that the txt export writes.
                            wordApp.Selection.TypeText("【答案】 " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='2'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 多选题  在每小题给出的四个选项中，选出符合题目要求的多项。（每题" + dt_ks.Rows[0]["多选分值"] + "分，共" + dt_ks.Rows[0]["多选数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "A. " + dts.Rows[0]["A"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "B. " + dts.Rows[0]["B"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "C. " + dts.Rows[0]["C"].ToString() + "\n");
                            if (dts.Rows[0]["D"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "D. " + dts.Rows[0]["D"].ToString() + "\n");
                            }
                            if (dts.Rows[0]["E"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "E. " + dts.Rows[0]["E"].ToString() + "\n");
                            }
                            if (dts.Rows[0]["F"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "F. " + dts.Rows[0]["F"].ToString() + "\n");
                            }
                            // Written after the last option that has text, so with only A to D
                            // filled the answer follows D directly.
                            wordApp.Selection.TypeText("【答案】 " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='3'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 判断题 。（每题" + dt_ks.Rows[0]["判断分值"] + "分，共" + dt_ks.Rows[0]["判断数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "   (   )\n");
                            // Judgement answers follow the bracket line directly.
                            wordApp.Selection.TypeText("【答案】 " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='4'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 填空题 。（每题" + dt_ks.Rows[0]["填空分值"] + "分，共" + dt_ks.Rows[0]["填空数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n");
                            wordApp.Selection.TypeText("【答案】 " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='5'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 简答题 。（每题" + dt_ks.Rows[0]["简答分值"] + "分，共" + dt_ks.Rows[0]["简答数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            // For types 5 to 9 the answer comes after the three blank lines, so
                            // the answer space stays between question and answer.
                            wordApp.Selection.TypeText("【答案】 " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='6'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 问答题 。（每题" + dt_ks.Rows[0]["问答分值"] + "分，共" + dt_ks.Rows[0]["问答数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            wordApp.Selection.TypeText("【答案】 " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='7'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 论述题 。（每题" + dt_ks.Rows[0]["论述分值"] + "分，共" + dt_ks.Rows[0]["论述数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            wordApp.Selection.TypeText("【答案】 " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='8'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 计算题 。（每题" + dt_ks.Rows[0]["计算分值"] + "分，共" + dt_ks.Rows[0]["计算数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            wordApp.Selection.TypeText("【答案】 " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='9'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 分析题 。（每题" + dt_ks.Rows[0]["分析分值"] + "分，共" + dt_ks.Rows[0]["分析数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            wordApp.Selection.TypeText("【答案】 " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;
                        }
                    }

                    wordDoc.Paragraphs.Last.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    wordDoc.SaveAs(ref path, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                    wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
                    wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
                }
                catch (Exception ex)
                {
                    // 导出失败
                    MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rethrown, so that the export worker does not report success.
                    throw;
                }
            } 
            #endregion
            #region 导出为word 包含答案（另附）
            // This branch writes all questions without answers, then appends a separate answer
            // section that walks the same nine types again.
            if (comboBoxEx1.Text == "包含答案（另附）")
            {
                try
                {
                    //新建word文档
                    //文档保存路径，名称
                    object Nothing = System.Reflection.Missing.Value;
                    object path = PathName;//保存的路径及文件名称
                    // Same page setup as the other two branches.
                    Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                    Microsoft.Office.Interop.Word.Document wordDoc = wordApp.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                    wordApp.ActiveWindow.View.Type = Microsoft.Office.Interop.Word.WdViewType.wdOutlineView;
                    wordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekPrimaryHeader;
                    wordApp.ActiveWindow.ActivePane.Selection.InsertAfter(txt_name.Text);  //页眉
                    wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    wordApp.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;
                    wordApp.Selection.ParagraphFormat.LineSpacing = 8f;     //设置文档的行间距
                    object count = 14;
                    object WdLine = Microsoft.Office.Interop.Word.WdUnits.wdLine;//移动内容
                    wordApp.Selection.MoveDown(ref WdLine, ref count, ref Nothing);
                    wordApp.Selection.TypeParagraph();//插入段落
                    wordApp.Selection.Font.Size = 20;
                    wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    wordApp.Selection.Font.Bold = 1;
                    wordApp.Selection.TypeText(txt_name.Text);
                    wordApp.Selection.TypeParagraph();
                    wordApp.Selection.TypeParagraph();
                    wordApp.Selection.Font.Size = 12;
                    wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    wordApp.Selection.Font.Bold = 0;

                    string[] zimu ={ "一、", "二、", "三、", "四、", "五、", "六、", "七、", "八、", "九、" };
                    int i = 0;
                    // 根据题目类型取值
                    string strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='1'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        // The question pass matches the first branch line for line.
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 单选题  在每小题给出的四个选项中，选出最符合题目要求的一项。（每题" + dt_ks.Rows[0]["单选分值"] + "分，共" + dt_ks.Rows[0]["单选数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "A. " + dts.Rows[0]["A"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "B. " + dts.Rows[0]["B"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "C. " + dts.Rows[0]["C"].ToString() + "\n");
                            if (dts.Rows[0]["D"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "D. " + dts.Rows[0]["D"].ToString() + "\n");
                            }

                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='2'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 多选题  在每小题给出的四个选项中，选出符合题目要求的多项。（每题" + dt_ks.Rows[0]["多选分值"] + "分，共" + dt_ks.Rows[0]["多选数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "A. " + dts.Rows[0]["A"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "B. " + dts.Rows[0]["B"].ToString() + "\n");
                            wordApp.Selection.TypeText("  " + "C. " + dts.Rows[0]["C"].ToString() + "\n");
                            if (dts.Rows[0]["D"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "D. " + dts.Rows[0]["D"].ToString() + "\n");
                            }
                            if (dts.Rows[0]["E"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "E. " + dts.Rows[0]["E"].ToString() + "\n");
                            }
                            if (dts.Rows[0]["F"].ToString() != "")
                            {
                                wordApp.Selection.TypeText("  " + "F. " + dts.Rows[0]["F"].ToString() + "\n");
                            }

                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='3'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 判断题 。（每题" + dt_ks.Rows[0]["判断分值"] + "分，共" + dt_ks.Rows[0]["判断数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "   (   )\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='4'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 填空题 。（每题" + dt_ks.Rows[0]["填空分值"] + "分，共" + dt_ks.Rows[0]["填空数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='5'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 简答题 。（每题" + dt_ks.Rows[0]["简答分值"] + "分，共" + dt_ks.Rows[0]["简答数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='6'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 问答题 。（每题" + dt_ks.Rows[0]["问答分值"] + "分，共" + dt_ks.Rows[0]["问答数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='7'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 论述题 。（每题" + dt_ks.Rows[0]["论述分值"] + "分，共" + dt_ks.Rows[0]["论述数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='8'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 计算题 。（每题" + dt_ks.Rows[0]["计算分值"] + "分，共" + dt_ks.Rows[0]["计算数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='9'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 分析题 。（每题" + dt_ks.Rows[0]["分析分值"] + "分，共" + dt_ks.Rows[0]["分析数量"] + "题)\n\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["内容"].ToString() + "\n\n\n\n");
                            j++;
                        }
                    }

                    // i is reset so the answer section numbers its groups from 一、 again, skipping
                    // empty types as before.
                    i = 0;
                    // Typed on the same paragraph as the end of the last question section, after
                    // four line breaks.
                    wordApp.Selection.TypeText("\n\n\n\n试题答案");
                     // 根据题目类型取值
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='1'";

                    // The answer pass queries both databases again, so each question is looked up
                    // twice in this layout.
                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 单选题\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            // Types 1 to 3 put their answers on one line, each followed by three
                            // spaces: answers A, C, B give "1. A   2. C   3. B   ".
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["答案"].ToString() + "   ");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='2'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 多选题\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["答案"].ToString() + "   ");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='3'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 判断题\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["答案"].ToString() + "   ");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='4'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 填空题\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            // From fill-in onward, each answer gets its own line, since those
                            // answers can be longer text.
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;
                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='5'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 简答题\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;

                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='6'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 问答题\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;

                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='7'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 论述题\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;

                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='8'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 计算题\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;

                        }
                    }
                    strSQL = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "' and 题目类型='9'";

                    dt = db.GetDataTable(strSQL);
                    if (dt.Rows.Count > 0)
                    {
                        wordApp.Selection.TypeText("\n" + zimu[i++] + " 分析题\n");
                        int j = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            //根据题目序号查询试题内容
                            dts = db_tiku.GetDataTable("SELECT * FROM 题目 where 序号=" + Convert.ToInt64(dr["题目序号"]));
                            wordApp.Selection.TypeText(j + ". " + dts.Rows[0]["答案"].ToString() + "\n");
                            j++;

                        }
                    }
                    // As in the other branches, only the last paragraph, here the last answer
                    // line, is right-aligned before saving.
                    wordDoc.Paragraphs.Last.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                    wordDoc.SaveAs(ref path, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                    wordDoc.Close(ref Nothing, ref Nothing, ref Nothing);
                    wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
                }
                catch (Exception ex)
                {
                    // 导出失败
                    MessageBox.Show("导出失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rethrown, so that the export worker does not report success.
                    throw;
                }
            } 
            #endregion
        }
        #endregion
        //导出txt
        private void btn_dc_txt_Click(object sender, EventArgs e)
        {
            // Same guard as the Word export: the name is filled only after dt_ks got a row, and
            // dt_ks is read below.
            if (txt_name.Text == "")
            {
                MessageBox.Show("请先在列表栏选择需要导出的试题！!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            saveFileDialog1.AddExtension = true;//自动在文件名中添加扩展名
            saveFileDialog1.DefaultExt = "txt";//设置默认格式（可以不设）
            // hh is the 12-hour clock, so an export at 3:05 in the afternoon gets the same default
            // name as one at 3:05 in the morning.
            saveFileDialog1.FileName = "导出试题" + DateTime.Now.ToString("yyyy-MM-dd-hh-mm") + ".txt";//默认文件名
            saveFileDialog1.Filter = "文本文件 (*.txt)|*.txt";//设置要选择的文件的类型
            saveFileDialog1.FilterIndex = 1;//设置默认文件类型显示顺序
            saveFileDialog1.RestoreDirectory = true;//保存对话框是否记忆上次打开的目录
            saveFileDialog1.Title = "请选择保存路径！";//设置标题
            // A cancelled dialog writes nothing, though FileName still holds the default name.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileNames.Length > 0)
            {
                // The filter and AddExtension mean a name typed without an extension gets .txt
                // added.
                string saveFileName = saveFileDialog1.FileName;
                System.IO.StreamWriter strWri = null;
                try
                {
                    //如果文件存在,则删除
                    if (System.IO.File.Exists(saveFileName))
                    {
                        // SaveFileDialog also asks about overwriting by default, so an existing
                        // file can lead to two questions; answering Cancel here returns without
                        // writing.
                        if (MessageBox.Show("该文件名已存在，是否覆盖？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            System.IO.File.Delete(saveFileName);
                        }
                        else
                        {
                            // Returning inside the try still runs the finally block, which finds
                            // strWri null and does nothing.
                            return;
                        }
                    }
                    // Every question row of the paper is read, without a type filter, in the order
                    // the database returns them.
                    string str_ky = "select * from " + PassValue.用户名 + "_考试试题 WHERE 考试名称='" + Sql(txt_name.Text) + "'";
                    dt = db.GetDataTable(str_ky);

                    //创建文件
                    strWri = new System.IO.StreamWriter(saveFileName, false, Encoding.UTF8);
                    strWri.WriteLine(PassValue.题库);
                    strWri.WriteLine(txt_name.Text);
                    strWri.WriteLine(txt_time.Text);
                    strWri.WriteLine(txt_zf.Text);
                    strWri.WriteLine(dt_ks.Rows[0]["单选数量"].ToString() + "，" + dt_ks.Rows[0]["单选分值"].ToString() + "，" + dt_ks.Rows[0]["多选数量"].ToString() + "，" + dt_ks.Rows[0]["多选分值"].ToString() + "，" + dt_ks.Rows[0]["判断数量"].ToString() + "，" + dt_ks.Rows[0]["判断分值"].ToString() + "，" + dt_ks.Rows[0]["填空数量"].ToString() + "，" + dt_ks.Rows[0]["填空分值"].ToString() + "，" + dt_ks.Rows[0]["简答数量"].ToString() + "，" + dt_ks.Rows[0]["简答分值"].ToString() + "，" + dt_ks.Rows[0]["问答数量"].ToString() + "，" + dt_ks.Rows[0]["问答分值"].ToString() + "，" + dt_ks.Rows[0]["论述数量"].ToString() + "，" + dt_ks.Rows[0]["论述分值"].ToString() + "，" + dt_ks.Rows[0]["计算数量"].ToString() + "，" + dt_ks.Rows[0]["计算分值"].ToString() + "，" + dt_ks.Rows[0]["分析数量"].ToString() + "，" + dt_ks.Rows[0]["分析分值"].ToString());
                    for (int i = 1; i <= dt.Rows.Count; i++)
                    {
                        // Each following line is type, question number and stored answer joined by
                        // ASCII commas, for example 1,57,A; the import splits these lines on ASCII
                        // commas only.
                        strWri.WriteLine(dt.Rows[i - 1]["题目类型"].ToString() + "," + dt.Rows[i - 1]["题目序号"].ToString() + "," + dt.Rows[i - 1]["正确答案"].ToString());
                    }
                    // The writer is closed and cleared on success, so the finally block does not
                    // close it a second time.
                    strWri.Close();
                    strWri = null;
                    MessageBox.Show("导出txt成功!", "恭喜", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导出txt失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Reached when an exception came after the writer opened; the close is wrapped
                    // so a second failure cannot escape the finally block.
                    if (strWri != null)
                    {
                        try
                        {
                            strWri.Close();
                        }
                        catch { }
                    }
                }
            }
        }   
        //导入txt
        private void btn_dr_Click(object sender, EventArgs e)
        {
          
            // The dialog result is not checked; the path is whatever FileName holds afterwards,
            // initially the designer's "openFileDialog1", and the existence check below is what
            // stops a missing file.
            openFileDialog1.ShowDialog();
            System.IO.StreamReader strRead = null;
            string filePath = openFileDialog1.FileName;//文件名
            // Set once the paper's rows are about to be written; a failure after that removes them.
            string 导入名称 = null;
            try
            {
                if (!System.IO.File.Exists(filePath))
                {
                    MessageBox.Show(string.Format("文本文件{0}不存在！", filePath));
                    return;
                }
                // UTF-8 matches the encoding the txt export writes with.
                strRead = new System.IO.StreamReader(filePath,Encoding.UTF8);

               string  title = strRead.ReadLine();
                // A file from another bank only triggers a warning; the import carries on and
                // files the paper under the current bank.
                if (title != PassValue.题库)
                {
                    MessageBox.Show("该试题所属题库与当前题库不符!");
                }
                // The import runs on the UI thread, so the panel stays shown until one of the exit
                // paths below hides it.
                pl_loading.Visible = true;
                // The exam is stored under the file's name, duration and total score; the panel
                // keeps showing the paper selected in the list.
                string 名称 = strRead.ReadLine();
                string 时长 = strRead.ReadLine();
                string 总分 = strRead.ReadLine();
               string text = null;
               text = strRead.ReadLine();
               string[] tmp = text.Split(new char[] { ',', '，' });
               string 单选数 = tmp[0];
               string 单选分值 = tmp[1];
               string 多选数 = tmp[2];
               string 多选分值 = tmp[3];
               string 判断数 = tmp[4];
               string 判断分值 =tmp[5];
               string 填空数 = tmp[6];
               string 填空分值 = tmp[7];
               string 简答数 = tmp[8];
               string 简答分值 = tmp[9];
               string 问答数 = tmp[10];
               string 问答分值 = tmp[11];
               string 论述数 = tmp[12];
               string 论述分值 = tmp[13];
               string 计算数 = tmp[14];
               string 计算分值 = tmp[15];
               string 分析数 = tmp[16];
               string 分析分值 = tmp[17];
              
                string strSQL = null;
                // The existing-paper check uses the name alone, across all banks.
                strSQL = "select * from " + PassValue.用户名 + "_考试信息  WHERE 考试名称='" + Sql(名称) + "' ";
                dt = db.GetDataTable(strSQL);

                if (dt.Rows.Count == 0)     //考试名称不存在，插入数据
                {
                    // A new paper gets today's date and the current bank; all other values come
                    // from the file, quoted through Sql.
                    strSQL = "insert into " + PassValue.用户名 + "_考试信息 (考试名称,题库,考试日期,时长,总分,单选数量,单选分值,多选数量,多选分值,判断数量,判断分值,填空数量,填空分值,简答数量,简答分值,问答数量,问答分值,论述数量,论述分值,计算数量,计算分值,分析数量,分析分值)values('" + Sql(名称) + "','" + Sql(PassValue.题库) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + Sql(时长) + "','" + Sql(总分) + "','" + Sql(tmp[0]) + "','" + Sql(tmp[1]) + "','" + Sql(tmp[2]) + "','" + Sql(tmp[3]) + "','" + Sql(tmp[4]) + "','" + Sql(tmp[5]) + "','" + Sql(tmp[6]) + "','" + Sql(tmp[7]) + "','" + Sql(tmp[8]) + "','" + Sql(tmp[9]) + "','" + Sql(tmp[10]) + "','" + Sql(tmp[11]) + "','" + Sql(tmp[12]) + "','" + Sql(tmp[13]) + "','" + Sql(tmp[14]) + "','" + Sql(tmp[15]) + "','" + Sql(tmp[16]) + "','" + Sql(tmp[17]) + "') "; //增加试题
                    DataSqlLite.UpdateData(strSQL, true);
                }
                else
                {      //题目名称存在，询问是否需要覆盖
                    // Cancel keeps the stored paper untouched; OK overwrites its settings and
                    // replaces its questions.
                    if (MessageBox.Show("试题库中可能已存在该试题，是否需要覆盖!", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                   
                        // The update keeps the stored 题库 column and only refreshes the date,
                        // duration, total score and per-type pairs.
                        strSQL = "update " + PassValue.用户名 + "_考试信息 set 考试日期='" + DateTime.Now.ToString("yyyy-MM-dd") + "',时长='" + Sql(时长) + "',总分='" + Sql(总分) + "',单选数量='" + Sql(tmp[0]) + "',单选分值='" + Sql(tmp[1]) + "',多选数量='" + Sql(tmp[2]) + "',多选分值='" + Sql(tmp[3]) + "',判断数量='" + Sql(tmp[4]) + "',判断分值='" + Sql(tmp[5]) + "',填空数量='" + Sql(tmp[6]) + "',填空分值='" + Sql(tmp[7]) + "',简答数量='" + Sql(tmp[8]) + "',简答分值='" + Sql(tmp[9]) + "',问答数量='" + Sql(tmp[10]) + "',问答分值='" + Sql(tmp[11]) + "',论述数量='" + Sql(tmp[12]) + "',论述分值='" + Sql(tmp[13]) + "',计算数量='" + Sql(tmp[14]) + "',计算分值='" + Sql(tmp[15]) + "',分析数量='" + Sql(tmp[16]) + "',分析分值='" + Sql(tmp[17]) + "' where 考试名称='" + Sql(名称) + "' "; //增加试题
                        DataSqlLite.UpdateData(strSQL, true);
                        // A template with the same name gets the same settings; without one,
                        // nothing is created.
                        strSQL = "select * from " + PassValue.用户名 + "_考试模板  WHERE 模板名称='" + Sql(名称) + "' ";
                        dt = db.GetDataTable(strSQL);
                        if (dt.Rows.Count != 0)     //模板名称存在，更新数据
                        {
                            strSQL = "update " + PassValue.用户名 + "_考试模板 set 时长='" + Sql(时长) + "',总分='" + Sql(总分) + "',单选数量='" + Sql(tmp[0]) + "',单选分值='" + Sql(tmp[1]) + "',多选数量='" + Sql(tmp[2]) + "',多选分值='" + Sql(tmp[3]) + "',判断数量='" + Sql(tmp[4]) + "',判断分值='" + Sql(tmp[5]) + "',填空数量='" + Sql(tmp[6]) + "',填空分值='" + Sql(tmp[7]) + "',简答数量='" + Sql(tmp[8]) + "',简答分值='" + Sql(tmp[9]) + "',问答数量='" + Sql(tmp[10]) + "',问答分值='" + Sql(tmp[11]) + "',论述数量='" + Sql(tmp[12]) + "',论述分值='" + Sql(tmp[13]) + "',计算数量='" + Sql(tmp[14]) + "',计算分值='" + Sql(tmp[15]) + "',分析数量='" + Sql(tmp[16]) + "',分析分值='" + Sql(tmp[17]) + "' where 模板名称='" + Sql(名称) + "' "; //增加试题
                            DataSqlLite.UpdateData(strSQL, true);
                        }
                        // Old question rows are removed before the file's rows go in, so the
                        // overwritten paper holds only the imported questions.
                        strSQL = "delete from  " + PassValue.用户名 + "_考试试题 where 考试名称='" + Sql(名称) + "'";
                        DataSqlLite.UpdateData(strSQL, true);
                       
                    }
                    else
                    {
                        // Declined: the stored paper stays as it was.
                        pl_loading.Visible = false;
                        // The finally block still closes the reader on this return.
                        return;
                    }
                }
                // From here on, a failure deletes the paper by this name, including a paper that
                // existed before and was confirmed for overwrite, whose old questions are already
                // gone by then.
                导入名称 = 名称;
                // Question lines are read until the end of the file; the newline after the last
                // line written by the export does not produce an extra empty line.
                text = strRead.ReadLine();
                while (text != null)
                {
                    // Only ASCII commas split here. An answer containing one is cut at that comma,
                    // since only tmps[2] is stored. A line with fewer than three fields throws,
                    // and the catch below removes the paper.
                    string[] tmps = text.Split(new char[] { ',' });
                    strSQL = "insert into " + PassValue.用户名 + "_考试试题(考试名称,题目类型,题目序号,正确答案)values('" + Sql(名称) + "','" + Sql(tmps[0]) + "','" + Sql(tmps[1]) + "','" + Sql(tmps[2]) + "')"; //增加考试试题
                    // Each row is inserted on its own; when a later line throws, the catch
                    // removes the rows inserted before it.
                    DataSqlLite.UpdateData(strSQL, true);
                    text = strRead.ReadLine();
                }
                // The reader is closed and cleared on success, so the finally block skips it.
                strRead.Close();
                strRead = null;
                // The exam list on the export tab is built only in the Shown handler, so a newly
                // imported paper does not appear in it here.
                MessageBox.Show("导入txt成功!", "恭喜", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                pl_loading.Visible = false;
            }
            catch (Exception ex)
            {
                // No half paper stays: its info row and the question rows written so far go.
                if (导入名称 != null)
                {
                    // These deletes pass the name as a separate argument rather than building it
                    // into the SQL text. The template update made above is not undone here.
                    DataSqlLite.UpdateData("delete from " + PassValue.用户名 + "_考试信息 where 考试名称=?", true, 导入名称);
                    DataSqlLite.UpdateData("delete from " + PassValue.用户名 + "_考试试题 where 考试名称=?", true, 导入名称);
                }
                // Hidden on every failure path, including failures that happen before the panel
                // was shown.
                pl_loading.Visible = false;
                MessageBox.Show("导入txt失败!\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Covers the early returns and the exception path, where the reader was not closed
                // in the try block.
                if (strRead != null)
                {
                    try
                    {
                        strRead.Close();
                    }
                    catch { }
                }
            }
        }
      
    }
}

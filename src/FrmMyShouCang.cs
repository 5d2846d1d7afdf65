/*
 * Shows the current user's favourited questions in one form and lets the user browse, filter and
 * unfavourite them. When the form is shown, a per-user, per-bank table named from PassValue.用户名
 * and PassValue.题库 is queried for rows with 是否收藏='1'. Each row's 题目序号 is then looked up in the 题目
 * table through DataSqlLite_tiku to fill the list. Selecting a list row looks up that question
 * again and fills the three detail boxes with its text, answer and analysis. The search button
 * rebuilds the list with a keyword filter, and the cancel button sets 是否收藏 to '0' for the selected
 * question.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace GALDAVEL
{
    /// <summary>
    /// The list is filled from the Shown event, so the list is empty until the form is first
    /// displayed.
    /// </summary>
    public class FrmMyShouCang : System.Windows.Forms.Form
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the controls only and loads no data; loading waits for the Shown event.
        /// </summary>
        public FrmMyShouCang()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components that are not child controls, so they
            // are disposed here while the base class handles the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMyShouCang));
            this.panelEx0 = new DevComponents.DotNetBar.PanelEx();
            this.splitContainer0 = new System.Windows.Forms.SplitContainer();
            this.txt_search = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btn_search = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_del = new DevComponents.DotNetBar.ButtonX();
            this.richTextBoxEx3 = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.richTextBoxEx2 = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.richTextBoxEx1 = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.panelEx0.SuspendLayout();
            this.splitContainer0.Panel1.SuspendLayout();
            this.splitContainer0.Panel2.SuspendLayout();
            this.splitContainer0.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx0
            // 
            this.panelEx0.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx0.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx0.Controls.Add(this.splitContainer0);
            this.panelEx0.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx0.Location = new System.Drawing.Point(0, 0);
            this.panelEx0.Name = "panelEx0";
            this.panelEx0.Size = new System.Drawing.Size(1200, 558);
            this.panelEx0.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx0.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx0.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx0.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx0.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx0.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx0.Style.GradientAngle = 90;
            this.panelEx0.TabIndex = 0;
            // 
            // splitContainer0
            // 
            this.splitContainer0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer0.Location = new System.Drawing.Point(0, 0);
            this.splitContainer0.Name = "splitContainer0";
            // 
            // splitContainer0.Panel1
            // 
            this.splitContainer0.Panel1.Controls.Add(this.txt_search);
            this.splitContainer0.Panel1.Controls.Add(this.listViewEx1);
            this.splitContainer0.Panel1.Controls.Add(this.btn_search);
            this.splitContainer0.Panel1.Controls.Add(this.labelX1);
            // 
            // splitContainer0.Panel2
            // 
            this.splitContainer0.Panel2.Controls.Add(this.groupPanel4);
            this.splitContainer0.Size = new System.Drawing.Size(1200, 558);
            this.splitContainer0.SplitterDistance = 830;
            this.splitContainer0.TabIndex = 0;
            // 
            // txt_search
            // 
            // 
            // 
            // 
            this.txt_search.Border.Class = "TextBoxBorder";
            this.txt_search.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_search.Location = new System.Drawing.Point(266, 30);
            this.txt_search.Name = "txt_search";
            this.txt_search.PreventEnterBeep = true;
            this.txt_search.Size = new System.Drawing.Size(253, 26);
            this.txt_search.TabIndex = 35;
            // 
            // listViewEx1
            // 
            // 
            // 
            // 
            this.listViewEx1.Border.Class = "ListViewBorder";
            this.listViewEx1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.listViewEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.GridLines = true;
            this.listViewEx1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEx1.Location = new System.Drawing.Point(0, 79);
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.Size = new System.Drawing.Size(830, 479);
            this.listViewEx1.TabIndex = 34;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = System.Windows.Forms.View.Details;
            this.listViewEx1.SelectedIndexChanged += new System.EventHandler(this.listViewEx1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 54;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "题库序号";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "题目内容";
            this.columnHeader3.Width = 686;
            // 
            // btn_search
            // 
            this.btn_search.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_search.Location = new System.Drawing.Point(540, 30);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(75, 25);
            this.btn_search.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search.TabIndex = 33;
            this.btn_search.Text = "搜索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(138, 33);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(122, 23);
            this.labelX1.TabIndex = 32;
            this.labelX1.Text = "题目内容关键字：";
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.btn_del);
            this.groupPanel4.Controls.Add(this.richTextBoxEx3);
            this.groupPanel4.Controls.Add(this.labelX3);
            this.groupPanel4.Controls.Add(this.richTextBoxEx2);
            this.groupPanel4.Controls.Add(this.labelX2);
            this.groupPanel4.Controls.Add(this.richTextBoxEx1);
            this.groupPanel4.Controls.Add(this.labelX8);
            this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel4.Location = new System.Drawing.Point(0, 0);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(366, 558);
            // 
            // 
            // 
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 5;
            this.groupPanel4.Text = "题目信息";
            // 
            // btn_del
            // 
            this.btn_del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_del.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_del.Location = new System.Drawing.Point(241, 3);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(106, 23);
            this.btn_del.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_del.TabIndex = 15;
            this.btn_del.Text = "取消收藏";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // richTextBoxEx3
            // 
            // 
            // 
            // 
            this.richTextBoxEx3.BackgroundStyle.Class = "RichTextBoxBorder";
            this.richTextBoxEx3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.richTextBoxEx3.Location = new System.Drawing.Point(12, 433);
            this.richTextBoxEx3.Name = "richTextBoxEx3";
            this.richTextBoxEx3.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 \\\'ce\\\'a2\\\'c8\\\'ed\\\'d1\\\'c5\\\'ba\\\'da;}}\r\n" +
    "\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs21\\par\r\n}\r\n";
            this.richTextBoxEx3.Size = new System.Drawing.Size(335, 84);
            this.richTextBoxEx3.TabIndex = 14;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 410);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(65, 23);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "题目解析";
            // 
            // richTextBoxEx2
            // 
            // 
            // 
            // 
            this.richTextBoxEx2.BackgroundStyle.Class = "RichTextBoxBorder";
            this.richTextBoxEx2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.richTextBoxEx2.Location = new System.Drawing.Point(12, 292);
            this.richTextBoxEx2.Name = "richTextBoxEx2";
            this.richTextBoxEx2.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 \\\'ce\\\'a2\\\'c8\\\'ed\\\'d1\\\'c5\\\'ba\\\'da;}}\r\n" +
    "\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs21\\par\r\n}\r\n";
            this.richTextBoxEx2.Size = new System.Drawing.Size(335, 112);
            this.richTextBoxEx2.TabIndex = 12;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 270);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(65, 23);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "题目答案";
            // 
            // richTextBoxEx1
            // 
            // 
            // 
            // 
            this.richTextBoxEx1.BackgroundStyle.Class = "RichTextBoxBorder";
            this.richTextBoxEx1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.richTextBoxEx1.Location = new System.Drawing.Point(12, 30);
            this.richTextBoxEx1.Name = "richTextBoxEx1";
            this.richTextBoxEx1.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 \\\'ce\\\'a2\\\'c8\\\'ed\\\'d1\\\'c5\\\'ba\\\'da;}}\r\n" +
    "\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs21\\par\r\n}\r\n";
            this.richTextBoxEx1.Size = new System.Drawing.Size(335, 230);
            this.richTextBoxEx1.TabIndex = 10;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 3);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(65, 23);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "题目内容";
            // 
            // FrmMyShouCang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 558);
            this.Controls.Add(this.panelEx0);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmMyShouCang";
            this.Text = "我的收藏";
            this.Shown += new System.EventHandler(this.FrmMyShouCang_Shown);
            this.panelEx0.ResumeLayout(false);
            this.splitContainer0.Panel1.ResumeLayout(false);
            this.splitContainer0.Panel1.PerformLayout();
            this.splitContainer0.Panel2.ResumeLayout(false);
            this.splitContainer0.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx0;
        private System.Windows.Forms.SplitContainer splitContainer0;
        private TextBoxX txt_search;
        /// <summary>
        /// The first column holds a display number and the second (SubItems[1]) holds the 题目序号,
        /// which the selection handler and the cancel button use as the key into 题目 and into the
        /// user table.
        /// </summary>
        private ListViewEx listViewEx1;
        private ButtonX btn_search;
        private LabelX labelX1;
        private GroupPanel groupPanel4;
        private ButtonX btn_del;
        private RichTextBoxEx richTextBoxEx3;
        private LabelX labelX3;
        private RichTextBoxEx richTextBoxEx2;
        private LabelX labelX2;
        private RichTextBoxEx richTextBoxEx1;
        private LabelX labelX8;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;

        private void listViewEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, for example during a
            // switch from one row to another, so a zero count is expected and ignored.
            if (listViewEx1.SelectedItems.Count > 0)
            {
                DataSqlLite_tiku dbtk = new DataSqlLite_tiku();
                // The second column's text is placed into the SQL unquoted, so it must be a
                // numeric question number for the WHERE clause to match.
                DataTable datatable_tiku = dbtk.GetDataTable("SELECT * FROM 题目 WHERE 序号=" + listViewEx1.SelectedItems[0].SubItems[1].Text + " ");
                // When no question matches, the detail boxes keep whatever they showed before.
                if (datatable_tiku.Rows.Count != 0)
                {
                    // 类型 selects the layout: types 1 and 2 list lettered options, while types 3 to
                    // 9 differ only in their heading word.
                    switch (Convert.ToInt32(datatable_tiku.Rows[0]["类型"]))
                    {
                        case 1:
                            // Any value other than the text "0", including an empty or null column
                            // (DBNull.ToString() gives ""), counts as having an image and adds the
                            // right-click hint. For example, "1" shows the hint and "0" does not.
                            if (datatable_tiku.Rows[0]["是否图片"].ToString() != "0")
                            {
                                richTextBoxEx1.Text = "单选题（右键查看图片）\n" + datatable_tiku.Rows[0]["内容"].ToString() + "\nA. " + datatable_tiku.Rows[0]["A"].ToString() + "\nB. " + datatable_tiku.Rows[0]["B"].ToString() + "\nC. " + datatable_tiku.Rows[0]["C"].ToString() + "";
                            }
                            else
                            {
                                richTextBoxEx1.Text = "单选题\n" + datatable_tiku.Rows[0]["内容"].ToString() + "\nA. " + datatable_tiku.Rows[0]["A"].ToString() + "\nB. " + datatable_tiku.Rows[0]["B"].ToString() + "\nC. " + datatable_tiku.Rows[0]["C"].ToString() + "";
                            }
                            // Option D is optional for single choice, and an empty D adds no line.
                            // A question with options A to C therefore shows exactly three option
                            // lines.
                            if (datatable_tiku.Rows[0]["D"].ToString() != "")
                            {
                                richTextBoxEx1.Text = richTextBoxEx1.Text + "\nD. " + datatable_tiku.Rows[0]["D"].ToString() + "";
                            }
                            // Answer and analysis are shown as stored, with no formatting.
                            richTextBoxEx2.Text = datatable_tiku.Rows[0]["答案"].ToString();
                            richTextBoxEx3.Text = datatable_tiku.Rows[0]["解析"].ToString();
                            break;
                        // Multiple choice adds D, E and F one at a time, each only if non-empty.
                        // Each check is independent, so an empty E followed by a filled F still
                        // shows F.
                        case 2:
                            if (datatable_tiku.Rows[0]["是否图片"].ToString() != "0")
                            {
                                richTextBoxEx1.Text = "多选题（右键查看图片）\n" + datatable_tiku.Rows[0]["内容"].ToString() + "\nA. " + datatable_tiku.Rows[0]["A"].ToString() + "\nB. " + datatable_tiku.Rows[0]["B"].ToString() + "\nC. " + datatable_tiku.Rows[0]["C"].ToString() + "";
                            }
                            else
                            {
                                richTextBoxEx1.Text = "多选题\n" + datatable_tiku.Rows[0]["内容"].ToString() + "\nA. " + datatable_tiku.Rows[0]["A"].ToString() + "\nB. " + datatable_tiku.Rows[0]["B"].ToString() + "\nC. " + datatable_tiku.Rows[0]["C"].ToString() + "";
                            }
                            if (datatable_tiku.Rows[0]["D"].ToString() != "")
                            {
                                richTextBoxEx1.Text = richTextBoxEx1.Text + "\nD. " + datatable_tiku.Rows[0]["D"].ToString() + "";
                            }
                            if (datatable_tiku.Rows[0]["E"].ToString() != "")
                            {
                                richTextBoxEx1.Text = richTextBoxEx1.Text + "\nE. " + datatable_tiku.Rows[0]["E"].ToString() + "";
                            }
                            if (datatable_tiku.Rows[0]["F"].ToString() != "")
                            {
                                richTextBoxEx1.Text = richTextBoxEx1.Text + "\nF. " + datatable_tiku.Rows[0]["F"].ToString() + "";
                            }
                            richTextBoxEx2.Text = datatable_tiku.Rows[0]["答案"].ToString();
                            richTextBoxEx3.Text = datatable_tiku.Rows[0]["解析"].ToString();
                            break;
                        // Types 3 to 9 show only the heading and 内容, with no option lines.
                        case 3:
                            if (datatable_tiku.Rows[0]["是否图片"].ToString() != "0")
                            {
                                richTextBoxEx1.Text = "判断题（右键查看图片）\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            else
                            {
                                richTextBoxEx1.Text = "判断题\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            richTextBoxEx2.Text = datatable_tiku.Rows[0]["答案"].ToString();
                            richTextBoxEx3.Text = datatable_tiku.Rows[0]["解析"].ToString();
                            break;
                        case 4:
                            if (datatable_tiku.Rows[0]["是否图片"].ToString() != "0")
                            {
                                richTextBoxEx1.Text = "填空题（右键查看图片）\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            else
                            {
                                richTextBoxEx1.Text = "填空题\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            richTextBoxEx2.Text = datatable_tiku.Rows[0]["答案"].ToString();
                            richTextBoxEx3.Text = datatable_tiku.Rows[0]["解析"].ToString();
                            break;
                        case 5:
                            if (datatable_tiku.Rows[0]["是否图片"].ToString() != "0")
                            {
                                richTextBoxEx1.Text = "简答题（右键查看图片）\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            else
                            {
                                richTextBoxEx1.Text = "简答题\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            richTextBoxEx2.Text = datatable_tiku.Rows[0]["答案"].ToString();
                            richTextBoxEx3.Text = datatable_tiku.Rows[0]["解析"].ToString();
                            break;
                        case 6:
                            if (datatable_tiku.Rows[0]["是否图片"].ToString() != "0")
                            {
                                richTextBoxEx1.Text = "问答题（右键查看图片）\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            else
                            {
                                richTextBoxEx1.Text = "问答题\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            richTextBoxEx2.Text = datatable_tiku.Rows[0]["答案"].ToString();
                            richTextBoxEx3.Text = datatable_tiku.Rows[0]["解析"].ToString();
                            break;
                        case 7:
                            if (datatable_tiku.Rows[0]["是否图片"].ToString() != "0")
                            {
                                richTextBoxEx1.Text = "论述题（右键查看图片）\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            else
                            {
                                richTextBoxEx1.Text = "论述题\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            richTextBoxEx2.Text = datatable_tiku.Rows[0]["答案"].ToString();
                            richTextBoxEx3.Text = datatable_tiku.Rows[0]["解析"].ToString();
                            break;
                        case 8:
                            if (datatable_tiku.Rows[0]["是否图片"].ToString() != "0")
                            {
                                richTextBoxEx1.Text = "计算题（右键查看图片）\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            else
                            {
                                richTextBoxEx1.Text = "计算题\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            richTextBoxEx2.Text = datatable_tiku.Rows[0]["答案"].ToString();
                            richTextBoxEx3.Text = datatable_tiku.Rows[0]["解析"].ToString();
                            break;
                        case 9:
                            if (datatable_tiku.Rows[0]["是否图片"].ToString() != "0")
                            {
                                richTextBoxEx1.Text = "分析题（右键查看图片）\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            else
                            {
                                richTextBoxEx1.Text = "分析题\n" + datatable_tiku.Rows[0]["内容"].ToString();
                            }
                            richTextBoxEx2.Text = datatable_tiku.Rows[0]["答案"].ToString();
                            richTextBoxEx3.Text = datatable_tiku.Rows[0]["解析"].ToString();
                            break;
                        // An unrecognised 类型 changes nothing, so the boxes keep showing the
                        // previously selected question.
                        default:
                            break;
                    }
                }
            }
        }

        private void FrmMyShouCang_Shown(object sender, EventArgs e)
        {
            //用户目录
            String userdir = PassValue.用户名 + "_" + PassValue.题库 + "_题目相关";
            DataSqlLite db = new DataSqlLite();
            // The table name is wrapped by QuoteIdentifier so that characters in the user or bank
            // name stay part of one identifier.
            string sql_lianxi = "select * from " + QuoteIdentifier(userdir) + "  where 是否收藏='1' ";
            DataTable datatable_lianxi = db.GetDataTable(sql_lianxi);
            if (datatable_lianxi.Rows.Count != 0)
            {
                // i counts from 1 for the displayed number, so rows are read at i - 1.
                for (int i = 1; i <= datatable_lianxi.Rows.Count; i++)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = (i).ToString();
                    item.SubItems.Add(datatable_lianxi.Rows[i - 1]["题目序号"].ToString());
                    // One 题目 query runs per favourite, so load time grows with the number of
                    // favourites.
                    DataSqlLite_tiku dbtk = new DataSqlLite_tiku();
                    DataTable datatable_tiku = dbtk.GetDataTable("SELECT * FROM 题目 WHERE 序号=" + datatable_lianxi.Rows[i - 1]["题目序号"] + " ");
                    // Rows[0] is read without a count check, unlike the search handler, which
                    // skips favourites that have no matching question.
                    item.SubItems.Add(datatable_tiku.Rows[0]["内容"].ToString());
                    listViewEx1.Items.Add(item);
                }
            }
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            // The list is rebuilt from scratch on every search, and its numbering is independent
            // of any earlier load.
            listViewEx1.Items.Clear();
            //用户目录
            String userdir = PassValue.用户名 + "_" + PassValue.题库 + "_题目相关";
            DataSqlLite db = new DataSqlLite();
            string sql_lianxi = "select * from " + QuoteIdentifier(userdir) + "  where 是否收藏='1' ";
            DataTable datatable_lianxi = db.GetDataTable(sql_lianxi);
            if (datatable_lianxi.Rows.Count != 0)
            {
                for (int i = 1; i <= datatable_lianxi.Rows.Count; i++)
                {
                    DataSqlLite_tiku dbtk = new DataSqlLite_tiku();
                    // The keyword is embedded inside LIKE '%…%' with single quotes doubled so it
                    // stays one string literal. An empty keyword gives '%%', which keeps every
                    // favourite whose 内容 is not null.
                    DataTable datatable_tiku = dbtk.GetDataTable("SELECT * FROM 题目 WHERE 序号=" + datatable_lianxi.Rows[i - 1]["题目序号"] + " and 内容 like '%"+ txt_search.Text.Replace("'", "''")+ "%'");
                    // A favourite is skipped when its number has no question or its 内容 lacks the
                    // keyword.
                    if (datatable_tiku.Rows.Count != 0)
                    {
                        ListViewItem item = new ListViewItem();
                        // The number is the position among all favourites, not among matches. For
                        // example, with three favourites where only the second matches, the single
                        // row shows "2".
                        item.Text = (i).ToString();
                        item.SubItems.Add(datatable_lianxi.Rows[i - 1]["题目序号"].ToString());
                        item.SubItems.Add(datatable_tiku.Rows[0]["内容"].ToString());
                        listViewEx1.Items.Add(item);
                    }
                }
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // Without a selection there is no question number to update, so the click does
            // nothing.
            if (listViewEx1.SelectedItems.Count == 0)
            {
                return;
            }
            //用户目录
            String userdir = PassValue.用户名 + "_" + PassValue.题库 + "_题目相关";

            // Every row in the user table with this 题目序号 gets 是否收藏='0'. The number comes from the
            // second list column, unquoted.
            string sql8 = "update  " + QuoteIdentifier(userdir) + " set 是否收藏='0' where 题目序号=" + listViewEx1.SelectedItems[0].SubItems[1].Text + "";
            DataSqlLite.UpdateData(sql8, true);
            // The confirmation is shown right after UpdateData returns, and its result is not
            // checked here.
            MessageBox.Show("取消收藏成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Only the detail boxes are cleared; the list row stays until the list is rebuilt by
            // Shown or by a search.
            richTextBoxEx1.Text = "";
            richTextBoxEx2.Text = "";
            richTextBoxEx3.Text = "";
        }

        /// <summary>
        /// Produces a double-quoted SQL identifier, doubling any embedded double quote. For
        /// example, a"b becomes "a""b", so the name cannot end the identifier early.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}

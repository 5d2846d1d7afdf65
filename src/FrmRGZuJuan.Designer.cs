namespace GALDAVEL
{
    public partial class FrmRGZuJuan : System.Windows.Forms.Form
    {

        /// <summary>
        /// Rich boxes start from this RTF. It declares code page 936, charset 134 for font 0 and
        /// language 2052, and the escaped font-name bytes must stay in that code page. \fs21 is in
        /// half-points, so 21 / 2 = 10.5 pt, the same size as the form font.
        /// </summary>
        private const string EmptyRtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 \\'ce\\'a2\\'c8\\'ed\\'d1\\'c5\\'ba\\'da;}}\r\n\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs21\\par\r\n}\r\n";

        /// <summary>
        /// The nine Tabs.Add calls set the displayed tab order 1–9. The Controls.Add order of the
        /// panels does not. Every Suspend/BeginInit above must be paired with the Resume/EndInit at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRGZuJuan));
            this.panelEx0 = new DevComponents.DotNetBar.PanelEx();
            this.splitContainer0 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_dx = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.rtb_dx = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_fx = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.rtb_fx = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.listViewEx9 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.tabItem9 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_js = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.rtb_js = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.listViewEx8 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.tabItem8 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_ls = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.rtb_ls = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.listViewEx7 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.tabItem7 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_wd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.rtb_wd = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.listViewEx6 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.tabItem6 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_jd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.rtb_jd = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.listViewEx5 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_tk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.rtb_tk = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.listViewEx4 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_pd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.rtb_pd = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.lbl_pd = new DevComponents.DotNetBar.LabelX();
            this.listViewEx3 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_ddx = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.rtb_ddx = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.listViewEx2 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pl_loading = new DevComponents.DotNetBar.PanelEx();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.btn_zdsc = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_zf = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btn_dc = new DevComponents.DotNetBar.ButtonX();
            this.btn_bc = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem9 = new DevComponents.DotNetBar.LabelItem();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_time = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.panelEx0.SuspendLayout();
            this.splitContainer0.Panel1.SuspendLayout();
            this.splitContainer0.Panel2.SuspendLayout();
            this.splitContainer0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel9.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            this.tabControlPanel7.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.pl_loading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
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
            this.splitContainer0.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer0.Panel2.Controls.Add(this.groupPanel4);
            this.splitContainer0.Size = new System.Drawing.Size(1200, 558);
            this.splitContainer0.SplitterDistance = 830;
            this.splitContainer0.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel9);
            this.tabControl1.Controls.Add(this.tabControlPanel8);
            this.tabControl1.Controls.Add(this.tabControlPanel7);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(830, 558);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FitContainer;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Tabs.Add(this.tabItem5);
            this.tabControl1.Tabs.Add(this.tabItem6);
            this.tabControl1.Tabs.Add(this.tabItem7);
            this.tabControl1.Tabs.Add(this.tabItem8);
            this.tabControl1.Tabs.Add(this.tabItem9);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.txt_dx);
            this.tabControlPanel1.Controls.Add(this.labelX4);
            this.tabControlPanel1.Controls.Add(this.rtb_dx);
            this.tabControlPanel1.Controls.Add(this.labelX9);
            this.tabControlPanel1.Controls.Add(this.listViewEx1);
            SetupTabPanel(this.tabControlPanel1, "tabControlPanel1", 1, this.tabItem1);
            SetupScoreBox(this.txt_dx, "txt_dx", 12);
            this.txt_dx.TextChanged += new System.EventHandler(this.txt_dx_TextChanged);
            this.txt_dx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dx_KeyPress);
            SetupLabel(this.labelX4, "labelX4", 430, 11, "每题分值：", false);
            SetupRichBox(this.rtb_dx, "rtb_dx", 10);
            SetupLabel(this.labelX9, "labelX9", 465, 9, "题目序号：", true);
            this.listViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22});
            SetupListView(this.listViewEx1, "listViewEx1", 1);
            this.listViewEx1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewEx1_ItemChecked);
            SetupColumns(this.columnHeader1, this.columnHeader2);
            this.columnHeader19.Text = "A";
            this.columnHeader20.Text = "B";
            this.columnHeader21.Text = "C";
            this.columnHeader22.Text = "D";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "单选题";
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.Controls.Add(this.txt_fx);
            this.tabControlPanel9.Controls.Add(this.labelX22);
            this.tabControlPanel9.Controls.Add(this.rtb_fx);
            this.tabControlPanel9.Controls.Add(this.labelX23);
            this.tabControlPanel9.Controls.Add(this.listViewEx9);
            SetupTabPanel(this.tabControlPanel9, "tabControlPanel9", 9, this.tabItem9);
            SetupScoreBox(this.txt_fx, "txt_fx", 12);
            this.txt_fx.TextChanged += new System.EventHandler(this.txt_fx_TextChanged);
            this.txt_fx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_fx_KeyPress);
            SetupLabel(this.labelX22, "labelX22", 430, 11, "每题分值：", false);
            SetupRichBox(this.rtb_fx, "rtb_fx", 10);
            SetupLabel(this.labelX23, "labelX23", 465, 9, "题目序号：", true);
            this.listViewEx9.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18});
            SetupListView(this.listViewEx9, "listViewEx9", 4);
            this.listViewEx9.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewEx9_ItemChecked);
            SetupColumns(this.columnHeader17, this.columnHeader18);
            // 
            // tabItem9
            // 
            this.tabItem9.AttachedControl = this.tabControlPanel9;
            this.tabItem9.Name = "tabItem9";
            this.tabItem9.Text = "分析题";
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.txt_js);
            this.tabControlPanel8.Controls.Add(this.labelX20);
            this.tabControlPanel8.Controls.Add(this.rtb_js);
            this.tabControlPanel8.Controls.Add(this.labelX21);
            this.tabControlPanel8.Controls.Add(this.listViewEx8);
            SetupTabPanel(this.tabControlPanel8, "tabControlPanel8", 8, this.tabItem8);
            SetupScoreBox(this.txt_js, "txt_js", 12);
            this.txt_js.TextChanged += new System.EventHandler(this.txt_js_TextChanged);
            this.txt_js.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_js_KeyPress);
            SetupLabel(this.labelX20, "labelX20", 430, 11, "每题分值：", false);
            SetupRichBox(this.rtb_js, "rtb_js", 10);
            SetupLabel(this.labelX21, "labelX21", 465, 9, "题目序号：", true);
            this.listViewEx8.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15,
            this.columnHeader16});
            SetupListView(this.listViewEx8, "listViewEx8", 4);
            this.listViewEx8.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewEx8_ItemChecked);
            SetupColumns(this.columnHeader15, this.columnHeader16);
            // 
            // tabItem8
            // 
            this.tabItem8.AttachedControl = this.tabControlPanel8;
            this.tabItem8.Name = "tabItem8";
            this.tabItem8.Text = "计算题";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this.txt_ls);
            this.tabControlPanel7.Controls.Add(this.labelX18);
            this.tabControlPanel7.Controls.Add(this.rtb_ls);
            this.tabControlPanel7.Controls.Add(this.labelX19);
            this.tabControlPanel7.Controls.Add(this.listViewEx7);
            SetupTabPanel(this.tabControlPanel7, "tabControlPanel7", 7, this.tabItem7);
            SetupScoreBox(this.txt_ls, "txt_ls", 12);
            this.txt_ls.TextChanged += new System.EventHandler(this.txt_ls_TextChanged);
            this.txt_ls.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ls_KeyPress);
            SetupLabel(this.labelX18, "labelX18", 430, 11, "每题分值：", false);
            SetupRichBox(this.rtb_ls, "rtb_ls", 10);
            SetupLabel(this.labelX19, "labelX19", 465, 9, "题目序号：", true);
            this.listViewEx7.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader14});
            SetupListView(this.listViewEx7, "listViewEx7", 4);
            this.listViewEx7.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewEx7_ItemChecked);
            SetupColumns(this.columnHeader13, this.columnHeader14);
            // 
            // tabItem7
            // 
            this.tabItem7.AttachedControl = this.tabControlPanel7;
            this.tabItem7.Name = "tabItem7";
            this.tabItem7.Text = "论述题";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.txt_wd);
            this.tabControlPanel6.Controls.Add(this.labelX16);
            this.tabControlPanel6.Controls.Add(this.rtb_wd);
            this.tabControlPanel6.Controls.Add(this.labelX17);
            this.tabControlPanel6.Controls.Add(this.listViewEx6);
            SetupTabPanel(this.tabControlPanel6, "tabControlPanel6", 6, this.tabItem6);
            SetupScoreBox(this.txt_wd, "txt_wd", 12);
            this.txt_wd.TextChanged += new System.EventHandler(this.txt_wd_TextChanged);
            this.txt_wd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_wd_KeyPress);
            SetupLabel(this.labelX16, "labelX16", 430, 11, "每题分值：", false);
            SetupRichBox(this.rtb_wd, "rtb_wd", 10);
            SetupLabel(this.labelX17, "labelX17", 465, 9, "题目序号：", true);
            this.listViewEx6.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12});
            SetupListView(this.listViewEx6, "listViewEx6", 4);
            this.listViewEx6.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewEx6_ItemChecked);
            SetupColumns(this.columnHeader11, this.columnHeader12);
            // 
            // tabItem6
            // 
            this.tabItem6.AttachedControl = this.tabControlPanel6;
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "问答题";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.txt_jd);
            this.tabControlPanel5.Controls.Add(this.labelX14);
            this.tabControlPanel5.Controls.Add(this.rtb_jd);
            this.tabControlPanel5.Controls.Add(this.labelX15);
            this.tabControlPanel5.Controls.Add(this.listViewEx5);
            SetupTabPanel(this.tabControlPanel5, "tabControlPanel5", 5, this.tabItem5);
            SetupScoreBox(this.txt_jd, "txt_jd", 12);
            this.txt_jd.TextChanged += new System.EventHandler(this.txt_jd_TextChanged);
            this.txt_jd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_jd_KeyPress);
            SetupLabel(this.labelX14, "labelX14", 430, 11, "每题分值：", false);
            SetupRichBox(this.rtb_jd, "rtb_jd", 10);
            SetupLabel(this.labelX15, "labelX15", 465, 9, "题目序号：", true);
            this.listViewEx5.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10});
            SetupListView(this.listViewEx5, "listViewEx5", 4);
            this.listViewEx5.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewEx5_ItemChecked);
            SetupColumns(this.columnHeader9, this.columnHeader10);
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "简答题";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.txt_tk);
            this.tabControlPanel4.Controls.Add(this.labelX12);
            this.tabControlPanel4.Controls.Add(this.rtb_tk);
            this.tabControlPanel4.Controls.Add(this.labelX13);
            this.tabControlPanel4.Controls.Add(this.listViewEx4);
            SetupTabPanel(this.tabControlPanel4, "tabControlPanel4", 4, this.tabItem4);
            SetupScoreBox(this.txt_tk, "txt_tk", 12);
            this.txt_tk.TextChanged += new System.EventHandler(this.txt_tk_TextChanged);
            this.txt_tk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_tk_KeyPress);
            SetupLabel(this.labelX12, "labelX12", 430, 11, "每题分值：", false);
            SetupRichBox(this.rtb_tk, "rtb_tk", 10);
            SetupLabel(this.labelX13, "labelX13", 465, 9, "题目序号：", true);
            this.listViewEx4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            SetupListView(this.listViewEx4, "listViewEx4", 4);
            this.listViewEx4.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewEx4_ItemChecked);
            SetupColumns(this.columnHeader7, this.columnHeader8);
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "填空题";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.txt_pd);
            this.tabControlPanel3.Controls.Add(this.labelX3);
            this.tabControlPanel3.Controls.Add(this.rtb_pd);
            this.tabControlPanel3.Controls.Add(this.lbl_pd);
            this.tabControlPanel3.Controls.Add(this.listViewEx3);
            SetupTabPanel(this.tabControlPanel3, "tabControlPanel3", 3, this.tabItem3);
            SetupScoreBox(this.txt_pd, "txt_pd", 8);
            this.txt_pd.TextChanged += new System.EventHandler(this.txt_pd_TextChanged);
            this.txt_pd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pd_KeyPress);
            SetupLabel(this.labelX3, "labelX3", 430, 7, "每题分值：", false);
            SetupRichBox(this.rtb_pd, "rtb_pd", 6);
            SetupLabel(this.lbl_pd, "lbl_pd", 465, 5, "题目序号：", true);
            this.listViewEx3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            SetupListView(this.listViewEx3, "listViewEx3", 4);
            this.listViewEx3.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewEx3_ItemChecked);
            SetupColumns(this.columnHeader5, this.columnHeader6);
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "判断题";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.txt_ddx);
            this.tabControlPanel2.Controls.Add(this.labelX10);
            this.tabControlPanel2.Controls.Add(this.rtb_ddx);
            this.tabControlPanel2.Controls.Add(this.labelX11);
            this.tabControlPanel2.Controls.Add(this.listViewEx2);
            SetupTabPanel(this.tabControlPanel2, "tabControlPanel2", 2, this.tabItem2);
            SetupScoreBox(this.txt_ddx, "txt_ddx", 12);
            this.txt_ddx.TextChanged += new System.EventHandler(this.txt_ddx_TextChanged);
            this.txt_ddx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ddx_KeyPress);
            SetupLabel(this.labelX10, "labelX10", 430, 11, "每题分值：", false);
            SetupRichBox(this.rtb_ddx, "rtb_ddx", 10);
            SetupLabel(this.labelX11, "labelX11", 465, 9, "题目序号：", true);
            this.listViewEx2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28});
            SetupListView(this.listViewEx2, "listViewEx2", 4);
            this.listViewEx2.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewEx2_ItemChecked);
            SetupColumns(this.columnHeader3, this.columnHeader4);
            this.columnHeader23.Text = "A";
            this.columnHeader24.Text = "B";
            this.columnHeader25.Text = "C";
            this.columnHeader26.Text = "D";
            this.columnHeader27.Text = "E";
            this.columnHeader28.Text = "F";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "多选题";
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.pl_loading);
            this.groupPanel4.Controls.Add(this.comboBoxEx1);
            this.groupPanel4.Controls.Add(this.btn_zdsc);
            this.groupPanel4.Controls.Add(this.labelX1);
            this.groupPanel4.Controls.Add(this.txt_zf);
            this.groupPanel4.Controls.Add(this.labelX2);
            this.groupPanel4.Controls.Add(this.btn_dc);
            this.groupPanel4.Controls.Add(this.btn_bc);
            this.groupPanel4.Controls.Add(this.labelX5);
            this.groupPanel4.Controls.Add(this.itemPanel1);
            this.groupPanel4.Controls.Add(this.labelX6);
            this.groupPanel4.Controls.Add(this.txt_time);
            this.groupPanel4.Controls.Add(this.labelX7);
            this.groupPanel4.Controls.Add(this.txt_name);
            this.groupPanel4.Controls.Add(this.labelX8);
            this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel4.Location = new System.Drawing.Point(0, 0);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(366, 558);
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
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 3;
            this.groupPanel4.Text = "试题信息";
            // 
            // pl_loading
            // 
            this.pl_loading.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl_loading.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pl_loading.Controls.Add(this.labelX24);
            this.pl_loading.Controls.Add(this.pictureBox7);
            this.pl_loading.DisabledBackColor = System.Drawing.Color.Empty;
            this.pl_loading.Location = new System.Drawing.Point(3, 426);
            this.pl_loading.Name = "pl_loading";
            this.pl_loading.Size = new System.Drawing.Size(354, 100);
            this.pl_loading.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl_loading.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pl_loading.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pl_loading.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl_loading.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pl_loading.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pl_loading.Style.GradientAngle = 90;
            this.pl_loading.TabIndex = 22;
            this.pl_loading.Visible = false;
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX24.Location = new System.Drawing.Point(112, 38);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(223, 35);
            this.labelX24.TabIndex = 4;
            this.labelX24.Text = "生成试题中，请稍候...";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(19, 15);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(75, 75);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 3;
            this.pictureBox7.TabStop = false;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 20;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.comboBoxEx1.Location = new System.Drawing.Point(226, 503);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(137, 26);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 14;
            this.comboBoxEx1.Text = "包含答案（另附）";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "不包含答案";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "包含答案（随题）";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "包含答案（另附）";
            // 
            // btn_zdsc
            // 
            this.btn_zdsc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_zdsc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_zdsc.Location = new System.Drawing.Point(263, 59);
            this.btn_zdsc.Name = "btn_zdsc";
            this.btn_zdsc.Size = new System.Drawing.Size(75, 20);
            this.btn_zdsc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_zdsc.TabIndex = 13;
            this.btn_zdsc.Text = "自动生成";
            this.btn_zdsc.Click += new System.EventHandler(this.btn_zdsc_Click);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(158, 70);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(19, 20);
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = "分";
            // 
            // txt_zf
            // 
            this.txt_zf.Border.Class = "TextBoxBorder";
            this.txt_zf.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_zf.Location = new System.Drawing.Point(90, 67);
            this.txt_zf.Name = "txt_zf";
            this.txt_zf.PreventEnterBeep = true;
            this.txt_zf.Size = new System.Drawing.Size(62, 26);
            this.txt_zf.TabIndex = 11;
            this.txt_zf.Text = "0";
            this.txt_zf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(19, 70);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(65, 23);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "试题总分";
            // 
            // btn_dc
            // 
            this.btn_dc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_dc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_dc.Location = new System.Drawing.Point(200, 468);
            this.btn_dc.Name = "btn_dc";
            this.btn_dc.Size = new System.Drawing.Size(111, 33);
            this.btn_dc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_dc.TabIndex = 9;
            this.btn_dc.Text = "导出到word";
            this.btn_dc.Click += new System.EventHandler(this.btn_dc_Click);
            // 
            // btn_bc
            // 
            this.btn_bc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_bc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_bc.Location = new System.Drawing.Point(41, 468);
            this.btn_bc.Name = "btn_bc";
            this.btn_bc.Size = new System.Drawing.Size(111, 33);
            this.btn_bc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_bc.TabIndex = 8;
            this.btn_bc.Text = "保存到试题库";
            this.btn_bc.Click += new System.EventHandler(this.btn_bc_Click);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(19, 150);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(65, 23);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "详细信息";
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.labelItem2,
            this.labelItem3,
            this.labelItem4,
            this.labelItem5,
            this.labelItem6,
            this.labelItem7,
            this.labelItem8,
            this.labelItem9});
            this.itemPanel1.ItemSpacing = 8;
            this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel1.Location = new System.Drawing.Point(19, 175);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new System.Drawing.Size(319, 283);
            this.itemPanel1.TabIndex = 6;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // labelItem1 .. labelItem9
            // 
            SetupLabelItem(this.labelItem1, "labelItem1", false);
            SetupLabelItem(this.labelItem2, "labelItem2", true);
            SetupLabelItem(this.labelItem3, "labelItem3", false);
            SetupLabelItem(this.labelItem4, "labelItem4", true);
            SetupLabelItem(this.labelItem5, "labelItem5", false);
            SetupLabelItem(this.labelItem6, "labelItem6", true);
            SetupLabelItem(this.labelItem7, "labelItem7", false);
            SetupLabelItem(this.labelItem8, "labelItem8", true);
            SetupLabelItem(this.labelItem9, "labelItem9", false);
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(158, 110);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(31, 20);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "分钟";
            // 
            // txt_time
            // 
            this.txt_time.Border.Class = "TextBoxBorder";
            this.txt_time.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_time.Location = new System.Drawing.Point(90, 107);
            this.txt_time.Name = "txt_time";
            this.txt_time.PreventEnterBeep = true;
            this.txt_time.Size = new System.Drawing.Size(62, 26);
            this.txt_time.TabIndex = 4;
            this.txt_time.Text = "120";
            this.txt_time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(19, 110);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(65, 23);
            this.labelX7.TabIndex = 3;
            this.labelX7.Text = "考试时长";
            // 
            // txt_name
            // 
            this.txt_name.Border.Class = "TextBoxBorder";
            this.txt_name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_name.Location = new System.Drawing.Point(90, 27);
            this.txt_name.Name = "txt_name";
            this.txt_name.PreventEnterBeep = true;
            this.txt_name.Size = new System.Drawing.Size(248, 26);
            this.txt_name.TabIndex = 1;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(19, 30);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(65, 23);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "试题名称";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // FrmRGZuJuan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 558);
            this.Controls.Add(this.panelEx0);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmRGZuJuan";
            this.Text = "人工组合试题";
            this.Shown += new System.EventHandler(this.FrmRGZuJuan_Shown);
            this.panelEx0.ResumeLayout(false);
            this.splitContainer0.Panel1.ResumeLayout(false);
            this.splitContainer0.Panel2.ResumeLayout(false);
            this.splitContainer0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel9.ResumeLayout(false);
            this.tabControlPanel9.PerformLayout();
            this.tabControlPanel8.ResumeLayout(false);
            this.tabControlPanel8.PerformLayout();
            this.tabControlPanel7.ResumeLayout(false);
            this.tabControlPanel7.PerformLayout();
            this.tabControlPanel6.ResumeLayout(false);
            this.tabControlPanel6.PerformLayout();
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel5.PerformLayout();
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.pl_loading.ResumeLayout(false);
            this.pl_loading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Location and Size only matter until Dock Fill lays the panel out. 32 + 526 = 558, the
        /// client height below the tab strip. The top border is omitted because the tab strip sits
        /// above it. tabIndex is the tab's number (1–9), not its position in Controls, which is
        /// added in the order 1, 9, 8 … 2.
        /// </summary>
        private static void SetupTabPanel(DevComponents.DotNetBar.TabControlPanel panel, string name, int tabIndex, DevComponents.DotNetBar.TabItem item)
        {
            panel.DisabledBackColor = System.Drawing.Color.Empty;
            panel.Dock = System.Windows.Forms.DockStyle.Fill;
            panel.Location = new System.Drawing.Point(0, 32);
            panel.Name = name;
            panel.Padding = new System.Windows.Forms.Padding(1);
            panel.Size = new System.Drawing.Size(830, 526);
            panel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            panel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(176, 210, 255);
            panel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            panel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            panel.Style.GradientAngle = 90;
            panel.TabIndex = tabIndex;
            panel.TabItem = item;
        }

        /// <summary>
        /// All nine score boxes share one position. This works only because each one lives on its
        /// own tab panel. The box starts at "0", so an untouched type contributes zero points.
        /// </summary>
        private static void SetupScoreBox(DevComponents.DotNetBar.Controls.TextBoxX box, string name, int tabIndex)
        {
            box.Border.Class = "TextBoxBorder";
            box.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            box.Location = new System.Drawing.Point(82, 430);
            box.Name = name;
            box.PreventEnterBeep = true;
            box.Size = new System.Drawing.Size(62, 26);
            box.TabIndex = tabIndex;
            box.Text = "0";
            box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        }

        /// <summary>
        /// x = 3 with width 79 ends at 82, where the score box and rich box begin. top must match
        /// the control the label names: 430 for the score box, 465 for the rich box.
        /// </summary>
        private static void SetupLabel(DevComponents.DotNetBar.LabelX label, string name, int top, int tabIndex, string text, bool centered)
        {
            label.AutoSize = true;
            label.BackColor = System.Drawing.Color.Transparent;
            label.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            label.Location = new System.Drawing.Point(3, top);
            label.Name = name;
            label.Size = new System.Drawing.Size(79, 23);
            label.TabIndex = tabIndex;
            label.Text = text;
            if (centered)
            {
                label.TextAlignment = System.Drawing.StringAlignment.Center;
                label.WordWrap = true;
            }
        }

        /// <summary>
        /// The box sits beside the label at 465, and 81 + 748 = 829 stays inside the padded panel
        /// width. It is read-only, so users cannot edit it.
        /// </summary>
        private static void SetupRichBox(DevComponents.DotNetBar.Controls.RichTextBoxEx box, string name, int tabIndex)
        {
            box.BackgroundStyle.Class = "RichTextBoxBorder";
            box.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            box.Location = new System.Drawing.Point(81, 465);
            box.Name = name;
            box.ReadOnly = true;
            // Assigning Rtf parses the string again, so each box gets its own empty document even
            // though the constant is shared.
            box.Rtf = EmptyRtf;
            box.Size = new System.Drawing.Size(748, 57);
            box.TabIndex = tabIndex;
        }

        /// <summary>
        /// The list docks to the top inside the panel's 1-pixel padding, so its width is 830 − 2 =
        /// 828. Its bottom at 1 + 420 = 421 leaves room for the score row at 430. CheckBoxes must
        /// stay on, because selection is reported through the ItemChecked handlers.
        /// </summary>
        private static void SetupListView(DevComponents.DotNetBar.Controls.ListViewEx list, string name, int tabIndex)
        {
            list.Border.Class = "ListViewBorder";
            list.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            list.CheckBoxes = true;
            list.DisabledBackColor = System.Drawing.Color.Empty;
            list.Dock = System.Windows.Forms.DockStyle.Top;
            list.FullRowSelect = true;
            list.GridLines = true;
            list.Location = new System.Drawing.Point(1, 1);
            list.Name = name;
            list.Size = new System.Drawing.Size(828, 420);
            list.TabIndex = tabIndex;
            list.UseCompatibleStateImageBehavior = false;
            list.View = System.Windows.Forms.View.Details;
        }

        /// <summary>
        /// The widths add up to the list width (55 + 773 = 828), so these two columns fill the
        /// view. The option columns A–D or A–F are appended after them and start beyond that width.
        /// </summary>
        private static void SetupColumns(System.Windows.Forms.ColumnHeader numberColumn, System.Windows.Forms.ColumnHeader titleColumn)
        {
            numberColumn.Text = "序号";
            numberColumn.Width = 55;
            titleColumn.Text = "题目";
            titleColumn.Width = 773;
        }

        /// <summary>
        /// Only the even items (2, 4, 6, 8) get the pale yellow back colour, which stripes the nine
        /// summary rows.
        /// </summary>
        private static void SetupLabelItem(DevComponents.DotNetBar.LabelItem item, string name, bool highlighted)
        {
            if (highlighted)
                item.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            item.Name = name;
        }
    }
}

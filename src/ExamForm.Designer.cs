using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALDAVEL
{
    public partial class ExamForm
    {
        /// <summary>
        /// 把控件放进 parent 的指定位置
        /// </summary>
        private static T 放置<T>(T control, Control parent, int x, int y, int width, int height, string text = null) where T : Control
        {
            control.Location = new Point(x, y);
            control.Size = new Size(width, height);
            if (text != null)
            {
                control.Text = text;
            }
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// 一种题型的一行：题型名、题库数量、抽取数量、每题分值与小计
        /// </summary>
        private void 题型行(int row, string name, out PanelEx panel, out ReflectionLabel title, out LabelX bankCaption, out ReflectionLabel bank, out LabelX countCaption, out IntegerInput count, out LabelX scoreCaption, out IntegerInput score, out LabelX subtotal, EventHandler countChanged, EventHandler scoreChanged)
        {
            panel = 放置(new PanelEx(), this.expandablePanel2, 20, 120 + row * 36, 760, 32);
            title = 放置(new ReflectionLabel(), panel, 0, 4, 80, 24, name);
            bankCaption = 放置(new LabelX(), panel, 90, 4, 80, 24, "题库数量：");
            bank = 放置(new ReflectionLabel(), panel, 170, 4, 50, 24, "0");
            countCaption = 放置(new LabelX(), panel, 230, 4, 80, 24, "抽取数量：");
            count = 放置(new IntegerInput { MinValue = 0 }, panel, 310, 3, 70, 26);
            scoreCaption = 放置(new LabelX(), panel, 400, 4, 80, 24, "每题分值：");
            score = 放置(new IntegerInput { MinValue = 0 }, panel, 480, 3, 70, 26);
            subtotal = 放置(new LabelX(), panel, 600, 4, 80, 24, "0");
            count.ValueChanged += countChanged;
            score.ValueChanged += scoreChanged;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelEx0 = new PanelEx();
            this.expandablePanel1 = new ExpandablePanel();
            this.expandablePanel2 = new ExpandablePanel();
            this.backgroundWorker1 = new BackgroundWorker();
            this.backgroundWorker2 = new BackgroundWorker();
            base.SuspendLayout();
            this.panelEx0.Dock = DockStyle.Fill;
            this.panelEx0.Name = "panelEx0";
            this.panelEx0.Size = new Size(1200, 558);
            放置(this.expandablePanel1, this.panelEx0, 390, 150, 420, 200);
            this.expandablePanel1.TitleText = "考试模板";
            放置(this.expandablePanel2, this.panelEx0, 0, 30, 1198, 526);
            this.expandablePanel2.TitleText = "自定义考试";
            this.expandablePanel2.Expanded = false;

            // 考试模板
            this.labelX1 = 放置(new LabelX(), this.expandablePanel1, 20, 52, 60, 24, "模板：");
            this.comboBoxEx1 = 放置(new ComboBoxEx(), this.expandablePanel1, 80, 50, 240, 26);
            this.pic_shuaxin = 放置(new PictureBox(), this.expandablePanel1, 330, 50, 60, 26);
            this.pic_shuaxin.Cursor = Cursors.Hand;
            this.pic_shuaxin.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "刷新", this.Font, this.pic_shuaxin.ClientRectangle, Color.Blue);
            this.pic_shuaxin.Click += new EventHandler(this.pic_shuaxin_Click);
            this.btn_jrks = 放置(new ButtonX(), this.expandablePanel1, 80, 120, 110, 35, "进入考试");
            this.btn_jrks.Click += new EventHandler(this.btn_jrks_Click);
            this.btn_zdy = 放置(new ButtonX(), this.expandablePanel1, 230, 120, 110, 35, "自定义考试");
            this.btn_zdy.Click += new EventHandler(this.btn_zdy_Click);

            // 自定义考试：名称、时长、总分
            this.labelX29 = 放置(new LabelX(), this.expandablePanel2, 20, 42, 90, 24, "考试名称：");
            this.txt_name = 放置(new TextBoxX(), this.expandablePanel2, 110, 40, 260, 26);
            this.txt_name.TextChanged += new EventHandler(this.txt_name_TextChanged);
            this.labelX30 = 放置(new LabelX(), this.expandablePanel2, 380, 42, 80, 24, "自动生成");
            this.labelX30.ForeColor = Color.Blue;
            this.labelX30.Cursor = Cursors.Hand;
            this.labelX30.Click += new EventHandler(this.labelX30_Click);
            this.labelX31 = 放置(new LabelX(), this.expandablePanel2, 480, 42, 100, 24, "时长(分钟)：");
            this.txt_time = 放置(new TextBoxX(), this.expandablePanel2, 580, 40, 80, 26);
            this.txt_time.TextChanged += new EventHandler(this.txt_time_TextChanged);
            this.labelX34 = 放置(new LabelX(), this.expandablePanel2, 700, 42, 60, 24, "总分：");
            this.txt_zf = 放置(new TextBoxX(), this.expandablePanel2, 760, 40, 80, 26, "0");
            this.txt_zf.ReadOnly = true;

            // 题型选择
            string[] 题型 = { "单选题", "多选题", "判断题", "填空题", "简答题", "问答题", "论述题", "计算题", "分析题" };
            CheckBoxX[] boxes = new CheckBoxX[9];
            EventHandler[] checkedChanged = { this.checkBoxX1_CheckedChanged, this.checkBoxX2_CheckedChanged, this.checkBoxX3_CheckedChanged, this.checkBoxX4_CheckedChanged, this.checkBoxX5_CheckedChanged, this.checkBoxX6_CheckedChanged, this.checkBoxX7_CheckedChanged, this.checkBoxX8_CheckedChanged, this.checkBoxX9_CheckedChanged };
            for (int i = 0; i < 9; i++)
            {
                boxes[i] = 放置(new CheckBoxX(), this.expandablePanel2, 20 + i * 110, 72, 100, 24, 题型[i]);
                boxes[i].CheckedChanged += checkedChanged[i];
            }
            this.checkBoxX1 = boxes[0];
            this.checkBoxX2 = boxes[1];
            this.checkBoxX3 = boxes[2];
            this.checkBoxX4 = boxes[3];
            this.checkBoxX5 = boxes[4];
            this.checkBoxX6 = boxes[5];
            this.checkBoxX7 = boxes[6];
            this.checkBoxX8 = boxes[7];
            this.checkBoxX9 = boxes[8];
            this.labelX35 = 放置(new LabelX(), this.expandablePanel2, 620, 120 - 22, 60, 22, "小计");

            // 各题型的数量与分值
            this.题型行(0, 题型[0], out this.panelEx1, out this.reflectionLabel1, out this.labelX2, out this.SingleChoiceBankLabel, out this.labelX3, out this.SingleChoiceCount, out this.labelX4, out this.SingleChoiceScore, out this.lbl_dxzf, this.SingleChoiceCount_ValueChanged, this.SingleChoiceScore_ValueChanged);
            this.题型行(1, 题型[1], out this.panelEx2, out this.reflectionLabel2, out this.labelX6, out this.MultipleChoiceBankLabel, out this.labelX7, out this.MultipleChoiceCount, out this.labelX8, out this.MultipleChoiceScore, out this.lbl_ddxzf, this.MultipleChoiceCount_ValueChanged, this.MultipleChoiceScore_ValueChanged);
            this.题型行(2, 题型[2], out this.panelEx3, out this.reflectionLabel3, out this.labelX10, out this.TrueFalseBankLabel, out this.labelX11, out this.TrueFalseCount, out this.labelX12, out this.TrueFalseScore, out this.lbl_pdzf, this.TrueFalseCount_ValueChanged, this.TrueFalseScore_ValueChanged);
            this.题型行(3, 题型[3], out this.panelEx4, out this.reflectionLabel4, out this.labelX14, out this.FillBlankBankLabel, out this.labelX15, out this.FillBlankCount, out this.labelX16, out this.FillBlankScore, out this.lbl_tkzf, this.FillBlankCount_ValueChanged, this.FillBlankScore_ValueChanged);
            this.题型行(4, 题型[4], out this.panelEx5, out this.reflectionLabel5, out this.labelX18, out this.ShortAnswerBankLabel, out this.labelX19, out this.ShortAnswerCount, out this.labelX20, out this.ShortAnswerScore, out this.lbl_jdzf, this.ShortAnswerCount_ValueChanged, this.ShortAnswerScore_ValueChanged);
            this.题型行(5, 题型[5], out this.panelEx6, out this.reflectionLabel6, out this.labelX22, out this.QuestionAnswerBankLabel, out this.labelX23, out this.QuestionAnswerCount, out this.labelX24, out this.QuestionAnswerScore, out this.lbl_wdzf, this.QuestionAnswerCount_ValueChanged, this.QuestionAnswerScore_ValueChanged);
            this.题型行(6, 题型[6], out this.panelEx7, out this.reflectionLabel7, out this.labelX26, out this.DiscussionBankLabel, out this.labelX27, out this.DiscussionCount, out this.labelX28, out this.DiscussionScore, out this.lbl_lszf, this.DiscussionCount_ValueChanged, this.DiscussionScore_ValueChanged);
            this.题型行(7, 题型[7], out this.panelEx8, out this.reflectionLabel8, out this.labelX36, out this.CalculationBankLabel, out this.labelX37, out this.CalculationCount, out this.labelX38, out this.CalculationScore, out this.lbl_jszf, this.CalculationCount_ValueChanged, this.CalculationScore_ValueChanged);
            this.题型行(8, 题型[8], out this.panelEx9, out this.reflectionLabel9, out this.labelX40, out this.AnalysisBankLabel, out this.labelX41, out this.AnalysisCount, out this.labelX42, out this.AnalysisScore, out this.lbl_fxzf, this.AnalysisCount_ValueChanged, this.AnalysisScore_ValueChanged);

            this.btn_muban = 放置(new ButtonX(), this.expandablePanel2, 300, 470, 110, 35, "保存模板");
            this.btn_muban.Click += new EventHandler(this.btn_muban_Click);
            this.btn_ksks = 放置(new ButtonX(), this.expandablePanel2, 450, 470, 110, 35, "开始考试");
            this.btn_ksks.Click += new EventHandler(this.btn_ksks_Click);
            this.btn_ksxz = 放置(new ButtonX(), this.expandablePanel2, 600, 470, 110, 35, "考试模板");
            this.btn_ksxz.Click += new EventHandler(this.btn_ksxz_Click);

            // 生成考试时的等待面板（图片为空白占位图）
            this.pl_loading = 放置(new PanelEx(), this.panelEx0, 450, 230, 300, 100);
            this.pl_loading.BackColor = Color.White;
            this.pl_loading.Visible = false;
            this.pictureBox7 = 放置(new PictureBox(), this.pl_loading, 20, 34, 32, 32);
            this.pictureBox7.Image = new Bitmap(32, 32);
            this.labelX9 = 放置(new LabelX(), this.pl_loading, 60, 38, 230, 24, "正在生成考试，请稍候……");
            this.pl_loading.BringToFront();

            this.expandablePanel1.ExpandedChanged += new ExpandChangeEventHandler(this.expandablePanel1_ExpandedChanged);
            this.expandablePanel2.ExpandedChanged += new ExpandChangeEventHandler(this.expandablePanel2_ExpandedChanged);
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker2.DoWork += new DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            base.AutoScaleDimensions = new SizeF(8f, 20f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1200, 558);
            base.Controls.Add(this.panelEx0);
            this.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "ExamForm";
            this.Text = "考试";
            base.Load += new EventHandler(this.ExamForm_Load);
            base.Shown += new EventHandler(this.ExamForm_Shown);
            base.ResumeLayout(false);
        }
    }
}

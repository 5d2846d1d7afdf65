/*
 * Steps through the practice rows named by PassValue.练习名称 one at a time. The constructor loads
 * those rows from the user database once. Showing a question and submitting an answer each fetch
 * the bank row again by its 题目序号. 当前 is the index that every handler reads. Submitting compares
 * the typed answer with the practice row's stored answer, then shows the bank's answer and
 * explanation. 收藏 marks the current question in the per-user, per-bank related table.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GALDAVEL
{
    /// <summary>
    /// 练习窗体：逐题做刚生成的练习（PassValue.练习名称）
    /// </summary>
    public class FrmLianXiUI : Form
    {
        /// <summary>
        /// Entry 0 is empty so that bank type codes 1–9 index the array directly; for example, 类型 3
        /// shows 判断题.
        /// </summary>
        private static readonly string[] 题型名称 = { "", "单选题", "多选题", "判断题", "填空题", "简答题", "问答题", "论述题", "计算题", "分析题" };

        private IContainer components;

        private LabelX lbl_tx;

        private LabelX lbl_jd;

        private RichTextBoxEx rtb_tm;

        private LabelX labelX1;

        private TextBoxX txt_da;

        private ButtonX btn_tj;

        private LabelX lbl_jg;

        private RichTextBoxEx rtb_jx;

        private ButtonX btn_syt;

        private ButtonX btn_xyt;

        private ButtonX btn_sc;

        /// <summary>
        /// 本次练习的题目（练习习题中的行）
        /// </summary>
        private DataTable 习题;

        /// <summary>
        /// 当前题目下标
        /// </summary>
        private int 当前;

        public FrmLianXiUI()
        {
            this.InitializeComponent();
            // Rows come back in the order the query returns them, and that order is the order in
            // which they are shown.
            this.习题 = new DataSqlLite().GetDataTable("select * from " + PassValue.用户名 + "_练习习题 where 练习名称=?", PassValue.练习名称);
            // With zero rows, 显示题目 shows "0 / 0" and leaves the question area blank.
            this.显示题目(0);
        }

        /// <summary>
        /// 显示第 index 题：题型、进度、内容与选项，清空作答
        /// </summary>
        private void 显示题目(int index)
        {
            this.当前 = index;
            this.txt_da.Text = "";
            this.lbl_jg.Text = "";
            this.rtb_jx.Text = "";
            // At index 2 of 10 this shows "3 / 10". The empty case below overwrites the value.
            this.lbl_jd.Text = (index + 1) + " / " + this.习题.Rows.Count;
            if (this.习题.Rows.Count == 0)
            {
                this.lbl_jd.Text = "0 / 0";
                return;
            }
            DataRow 题 = this.题目();
            int 类型 = Convert.ToInt32(题["类型"]);
            this.lbl_tx.Text = 题型名称[类型];
            string text = 题["内容"].ToString();
            // Choice types get option lines appended: type 1 checks A–D and type 2 checks A–F.
            // Blank options are skipped, so a single-choice question with an empty D shows only
            // A–C.
            if (类型 == 1 || 类型 == 2)
            {
                foreach (string 选项 in 类型 == 1 ? new[] { "A", "B", "C", "D" } : new[] { "A", "B", "C", "D", "E", "F" })
                {
                    if (题[选项].ToString() != "")
                    {
                        text += "\n" + 选项 + ". " + 题[选项];
                    }
                }
            }
            this.rtb_tm.Text = text;
        }

        /// <summary>
        /// 当前题目在题库中的行
        /// </summary>
        private DataRow 题目()
        {
            // The 序号 is passed as a string parameter. If the bank has no such row, Rows[0] throws.
            return new DataSqlLite_tiku().GetDataTable("SELECT * FROM 题目 WHERE 序号=?", this.习题.Rows[this.当前]["题目序号"].ToString()).Rows[0];
        }

        private void btn_tj_Click(object sender, EventArgs e)
        {
            if (this.习题.Rows.Count == 0)
            {
                return;
            }
            string 正确答案 = this.习题.Rows[this.当前]["正确答案"].ToString();
            // Both sides are trimmed and compared ordinally, ignoring case, so " ab " matches
            // "AB". The verdict uses the practice row, while the text shown comes from the bank
            // row.
            this.lbl_jg.Text = string.Equals(this.txt_da.Text.Trim(), 正确答案.Trim(), StringComparison.OrdinalIgnoreCase) ? "回答正确！" : "回答错误！";
            DataRow 题 = this.题目();
            this.rtb_jx.Text = "答案：" + 题["答案"] + "\n解析：" + 题["解析"];
        }

        private void btn_syt_Click(object sender, EventArgs e)
        {
            // At the first question nothing happens, and the index never goes below 0.
            if (this.当前 > 0)
            {
                this.显示题目(this.当前 - 1);
            }
        }

        private void btn_xyt_Click(object sender, EventArgs e)
        {
            // At the last question, or with no rows, nothing happens.
            if (this.当前 < this.习题.Rows.Count - 1)
            {
                this.显示题目(this.当前 + 1);
            }
        }

        private void btn_sc_Click(object sender, EventArgs e)
        {
            if (this.习题.Rows.Count == 0)
            {
                return;
            }
            // The table name follows the same user_bank_题目相关 pattern as 准备用户数据. If no row matches,
            // 0 rows change, but the label still reads 已收藏.
            DataSqlLite.UpdateData("update " + PassValue.用户名 + "_" + PassValue.题库 + "_题目相关 set 是否收藏='1' where 题目序号=?", true, this.习题.Rows[this.当前]["题目序号"].ToString());
            this.lbl_jg.Text = "已收藏";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is a shared factory for the four orange buttons, which are all 100×32 with their
        /// click handler attached.
        /// </summary>
        private static ButtonX 按钮(string text, int x, int y, EventHandler click)
        {
            ButtonX button = new ButtonX();
            button.ColorTable = eButtonColor.OrangeWithBackground;
            button.Location = new Point(x, y);
            button.Size = new Size(100, 32);
            button.Text = text;
            button.Click += click;
            return button;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lbl_tx = new LabelX();
            this.lbl_jd = new LabelX();
            this.rtb_tm = new RichTextBoxEx();
            this.labelX1 = new LabelX();
            this.txt_da = new TextBoxX();
            this.lbl_jg = new LabelX();
            this.rtb_jx = new RichTextBoxEx();
            this.btn_tj = 按钮("提交", 390, 265, this.btn_tj_Click);
            this.btn_syt = 按钮("上一题", 20, 480, this.btn_syt_Click);
            this.btn_xyt = 按钮("下一题", 140, 480, this.btn_xyt_Click);
            this.btn_sc = 按钮("收藏", 660, 480, this.btn_sc_Click);
            base.SuspendLayout();
            this.lbl_tx.Location = new Point(20, 15);
            this.lbl_tx.Size = new Size(200, 26);
            this.lbl_jd.Location = new Point(660, 15);
            this.lbl_jd.Size = new Size(100, 26);
            this.lbl_jd.TextAlignment = StringAlignment.Far;
            this.rtb_tm.Location = new Point(20, 50);
            this.rtb_tm.ReadOnly = true;
            this.rtb_tm.Size = new Size(740, 200);
            this.labelX1.Location = new Point(20, 268);
            this.labelX1.Size = new Size(60, 26);
            this.labelX1.Text = "答案：";
            this.txt_da.Location = new Point(80, 267);
            this.txt_da.Size = new Size(300, 26);
            this.lbl_jg.ForeColor = Color.Red;
            this.lbl_jg.Location = new Point(510, 268);
            this.lbl_jg.Size = new Size(250, 26);
            this.rtb_jx.Location = new Point(20, 310);
            this.rtb_jx.ReadOnly = true;
            this.rtb_jx.Size = new Size(740, 155);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(780, 530);
            base.Controls.AddRange(new Control[] { this.lbl_tx, this.lbl_jd, this.rtb_tm, this.labelX1, this.txt_da, this.btn_tj, this.lbl_jg, this.rtb_jx, this.btn_syt, this.btn_xyt, this.btn_sc });
            this.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Name = "FrmLianXiUI";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "练习";
            base.ResumeLayout(false);
        }
    }
}

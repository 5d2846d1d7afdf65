/*
 * Hosts one screen at a time inside panel1, below a menu. Each menu click resets the per-type
 * counts and scores in PassValue to "0", creates a new form, and hands it to 显示界面. 显示界面 closes the
 * previous screen, embeds the new form as a borderless child filling the panel, and enlarges the
 * window when needed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALDAVEL
{
    /// <summary>
    /// 主窗体：菜单中每项打开一个界面，显示在窗体内
    /// </summary>
    public class FrmMain : Form
    {
        private MenuStrip menuStrip1;

        private Panel panel1;

        public FrmMain()
        {
            this.InitializeComponent();
            // Each lambda builds a new instance on every click, so no screen is reused.
            this.添加菜单("题库管理", () => new FrmTiKuGL());
            this.添加菜单("专项练习", () => new FrmZXLianXi());
            this.添加菜单("我的收藏", () => new FrmMyShouCang());
            this.添加菜单("考试", () => new ExamForm());
            this.添加菜单("自动组卷", () => new AutoComposeForm());
            this.添加菜单("人工组卷", () => new FrmRGZuJuan());
            this.添加菜单("试题导出", () => new FrmSTPort());
        }

        /// <summary>
        /// 当前显示的界面
        /// </summary>
        public Form 当前界面 { get; private set; }

        /// <summary>
        /// 把界面放进窗体（取代之前的界面）并显示
        /// </summary>
        public void 显示界面(Form frm)
        {
            // Close on a form shown with Show also disposes it.
            if (this.当前界面 != null)
            {
                this.当前界面.Close();
            }
            // A form must stop being top-level before it can be added to another control's
            // Controls.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(frm);
            this.当前界面 = frm;
            // The screens scale with their font; the window grows to hold the scaled screen.
            this.ClientSize = new Size(Math.Max(this.ClientSize.Width, frm.Width), Math.Max(this.ClientSize.Height, frm.Height + this.menuStrip1.Height));
            frm.Show();
        }

        private void 添加菜单(string text, Func<Form> create)
        {
            this.menuStrip1.Items.Add(new ToolStripMenuItem(text, null, (s, e) =>
            {
                // The reset runs before create(), so the new form's constructor already sees "0".
                清零各题型();
                this.显示界面(create());
            }));
        }

        /// <summary>
        /// 各题型的数量与分值回到 "0"，新打开的界面从空白开始，不带上一个界面或考试的值
        /// </summary>
        private static void 清零各题型()
        {
            PassValue.单选数量 = PassValue.单选分值 = PassValue.多选数量 = PassValue.多选分值 = PassValue.判断数量 = PassValue.判断分值 = "0";
            PassValue.填空数量 = PassValue.填空分值 = PassValue.简答数量 = PassValue.简答分值 = PassValue.问答数量 = PassValue.问答分值 = "0";
            PassValue.论述数量 = PassValue.论述分值 = PassValue.计算数量 = PassValue.计算分值 = PassValue.分析数量 = PassValue.分析分值 = "0";
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.panel1 = new Panel();
            base.SuspendLayout();
            this.menuStrip1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.menuStrip1.Name = "menuStrip1";
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            base.ClientSize = new Size(1200, 590);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.menuStrip1);
            base.MainMenuStrip = this.menuStrip1;
            base.Name = "FrmMain";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "题库与考试";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

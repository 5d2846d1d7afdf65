/*
 * Shows the exam just generated, reading PassValue.考试名称, 题目数量, 总分 and 时长 once in the constructor,
 * so later changes to them do not appear. 确定 closes the dialog.
 */
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALDAVEL
{
    /// <summary>
    /// 考试确认：显示刚生成的考试（PassValue 中的考试名称、题目数量、总分、时长）
    /// </summary>
    public class FrmQueren : Form
    {
        private LabelX lbl_xx;

        private ButtonX btn_qd;

        public FrmQueren()
        {
            this.InitializeComponent();
            this.lbl_xx.Text = "考试名称：" + PassValue.考试名称 + "\n题目数量：" + PassValue.题目数量 + "\n总分：" + PassValue.总分 + "\n时长：" + PassValue.时长;
        }

        private void btn_qd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbl_xx = new LabelX();
            this.btn_qd = new ButtonX();
            base.SuspendLayout();
            this.lbl_xx.Location = new Point(20, 20);
            this.lbl_xx.Name = "lbl_xx";
            this.lbl_xx.Size = new Size(400, 110);
            this.btn_qd.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_qd.Location = new Point(170, 140);
            this.btn_qd.Name = "btn_qd";
            this.btn_qd.Size = new Size(100, 32);
            this.btn_qd.Text = "确定";
            this.btn_qd.Click += new EventHandler(this.btn_qd_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(440, 190);
            base.Controls.Add(this.lbl_xx);
            base.Controls.Add(this.btn_qd);
            this.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "FrmQueren";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "考试确认";
            base.ResumeLayout(false);
        }
    }
}

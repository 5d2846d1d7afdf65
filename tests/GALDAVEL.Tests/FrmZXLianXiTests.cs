/*
 * Tests the practice setup form. A per-type button writes the combo box's count of questions of
 * one type to tester_练习习题, adds one tester_练习信息 row and opens FrmLianXiUI. The
 * unpracticed-question practice instead takes per-type counts from the IntegerInput boxes, marks
 * the drawn questions done in tester_示例题库_题目相关 and lowers the remaining counts. Counts above what
 * is left are refused with a message and clipped. Each test runs on a fresh user database from 准备,
 * with the form loaded through its Shown handler and never shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Xunit;

namespace GALDAVEL.Tests
{
    public class FrmZXLianXiTests : IDisposable
    {
        private readonly FrmZXLianXi form = new FrmZXLianXi();

        public FrmZXLianXiTests()
        {
            测试环境.准备();
            测试环境.点击(form, "FrmZXLianXi_Shown");
        }

        public void Dispose()
        {
            // Closing the practice windows a test leaves open keeps the Assert.Single checks of
            // the next test true.
            foreach (Form f in Application.OpenForms.OfType<FrmLianXiUI>().ToList())
            {
                f.Close();
            }
            form.Dispose();
        }

        private IntegerInput 输入(string name)
        {
            return 测试环境.字段<IntegerInput>(form, name);
        }

        /// <summary>
        /// Each type button stores its questions under the type code given beside it.
        /// </summary>
        [Theory]
        [InlineData("btn_dx", "1")]
        [InlineData("btn_ddx", "2")]
        [InlineData("btn_pd", "3")]
        [InlineData("btn_tk", "4")]
        [InlineData("btn_jd", "5")]
        [InlineData("btn_wd", "6")]
        [InlineData("btn_ls", "7")]
        [InlineData("btn_js", "8")]
        [InlineData("btn_fx", "9")]
        public void 题型练习_写入该题型的题目和一条练习信息_打开练习窗体(string button, string type)
        {
            测试环境.字段<ComboBoxEx>(form, "comboBoxEx1").Text = "3";
            测试环境.点击(form, button + "_Click");
            // Rows are filtered by the current PassValue.练习名称, so only this practice's questions
            // count.
            var rows = new DataSqlLite().GetDataTable("select * from tester_练习习题 where 练习名称=?", PassValue.练习名称).Rows.Cast<System.Data.DataRow>().ToList();
            Assert.Equal(3, rows.Count);
            Assert.All(rows, r => Assert.Equal(type, r["题目类型"].ToString()));
            // Three distinct numbers mean no question is drawn twice.
            Assert.Equal(3, rows.Select(r => r["题目序号"].ToString()).Distinct().Count());
            Assert.Equal(1, 测试环境.行数("select * from tester_练习信息"));
            Assert.Single(Application.OpenForms.OfType<FrmLianXiUI>());
        }

        [Fact]
        public void 题型练习_数量超出题库_提示且不写入()
        {
            测试环境.字段<ComboBoxEx>(form, "comboBoxEx1").Text = "50";
            Assert.Equal(new[] { "数量超出题库题目数量!" }, 测试环境.消息(() => 测试环境.点击(form, "btn_dx_Click")));
            Assert.Equal(0, 测试环境.行数("select * from tester_练习习题"));
            Assert.Equal(0, 测试环境.行数("select * from tester_练习信息"));
        }

        [Fact]
        public void 未做题练习_按数量出题_标记已做_未做数量减少()
        {
            输入("iti_dxsl").Text = "5";
            输入("iti_tksl").Text = "2";
            // The total is the sum of the boxes: 5 + 2 = 7.
            Assert.Equal("7", 测试环境.字段<TextBoxX>(form, "txt_ztl").Text);
            测试环境.点击(form, "btn_lx_Click");
            Assert.Equal(5, 测试环境.行数("select * from tester_练习习题 where 题目类型='1'"));
            Assert.Equal(2, 测试环境.行数("select * from tester_练习习题 where 题目类型='4'"));
            // The join checks that the seven marked rows are exactly the drawn ones.
            Assert.Equal(7, 测试环境.行数("select * from tester_示例题库_题目相关 where 是否未做='0'"));
            Assert.Equal(7, 测试环境.行数("select * from tester_示例题库_题目相关 r join tester_练习习题 x on r.题目序号=x.题目序号 where r.是否未做='0'"));
            // The sample bank starts with 20 unpracticed single-choice and 3 fill-in questions, so
            // 20 - 5 = 15 and 3 - 2 = 1 remain.
            Assert.Equal("15", 测试环境.字段<LabelX>(form, "lbl_dx").Text);
            Assert.Equal("1", 测试环境.字段<LabelX>(form, "lbl_tk").Text);
            Assert.Single(Application.OpenForms.OfType<FrmLianXiUI>());

            // Pressed again, 填空 2 is above the 1 left: the input is cut and nothing is written.
            Assert.Equal(new[] { "数量超出题库题目数量!" }, 测试环境.消息(() => 测试环境.点击(form, "btn_lx_Click")));
            Assert.Equal("1", 输入("iti_tksl").Text);
            Assert.Equal(7, 测试环境.行数("select * from tester_练习习题"));
            Assert.Equal(7, 测试环境.行数("select * from tester_示例题库_题目相关 where 是否未做='0'"));
            Assert.Equal(1, 测试环境.行数("select * from tester_练习信息"));
            // This run adds 5 + 1 = 6 more rows, 13 in all, and the fill-in count reaches 0.
            测试环境.点击(form, "btn_lx_Click");
            Assert.Equal(13, 测试环境.行数("select * from tester_练习习题"));
            Assert.Equal("0", 测试环境.字段<LabelX>(form, "lbl_tk").Text);
        }

        [Fact]
        public void 题型练习之后的未做题练习_练习信息记下输入框的数量()
        {
            输入("iti_dxsl").Text = "5";
            输入("iti_tksl").Text = "2";
            测试环境.字段<ComboBoxEx>(form, "comboBoxEx1").Text = "3";
            测试环境.点击(form, "btn_pd_Click");
            测试环境.点击(form, "btn_lx_Click");
            // The info row takes the box counts, not the 3 of the earlier judge-type practice.
            Assert.Equal(1, 测试环境.行数("select * from tester_练习信息 where 练习名称=? and 题目数量='7' and 单选数量='5' and 判断数量='0' and 填空数量='2'", PassValue.练习名称));
        }

        [Fact]
        public void 未做题数量_超出未做数时提示并截到上限_全选填入上限()
        {
            // The message comes from setting the text itself, since only 3 judge questions are
            // unpracticed.
            Assert.Equal(new[] { "数量超出题库题目数量!" }, 测试环境.消息(() => 输入("iti_pdsl").Text = "9"));
            Assert.Equal("3", 输入("iti_pdsl").Text);
            测试环境.字段<CheckBoxX>(form, "cb_dx").Checked = true;
            Assert.Equal("20", 输入("iti_dxsl").Text);
            // The total is 20 single-choice plus the clipped 3 judge questions.
            Assert.Equal("23", 测试环境.字段<TextBoxX>(form, "txt_ztl").Text);
        }
    }
}

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace GALDAVEL.Tests
{
    public class FrmLianXiUITests
    {
        [Fact]
        public void 练习_逐题显示_判对错并给出答案解析_收藏后出现在收藏表()
        {
            测试环境.准备();
            PassValue.练习名称 = "测试练习";
            DataSqlLite.UpdateData("insert into tester_练习习题 values ('测试练习','1','1','B'),('测试练习','2','21','ABC')", true);
            using (FrmLianXiUI form = new FrmLianXiUI())
            {
                RichTextBoxEx 题目 = 测试环境.字段<RichTextBoxEx>(form, "rtb_tm");
                Assert.Equal("1 / 2", 测试环境.字段<LabelX>(form, "lbl_jd").Text);
                Assert.Equal("中国的首都是哪座城市？\nA. 上海\nB. 北京\nC. 广州\nD. 南京", 题目.Text);

                测试环境.字段<TextBoxX>(form, "txt_da").Text = "A";
                测试环境.点击(form, "btn_tj_Click");
                Assert.Equal("回答错误！", 测试环境.字段<LabelX>(form, "lbl_jg").Text);
                Assert.Contains("北京是中华人民共和国的首都。", 测试环境.字段<RichTextBoxEx>(form, "rtb_jx").Text);

                测试环境.点击(form, "btn_xyt_Click");
                Assert.Equal("多选题", 测试环境.字段<LabelX>(form, "lbl_tx").Text);
                Assert.EndsWith("E. 黑\nF. 白", 题目.Text);
                测试环境.字段<TextBoxX>(form, "txt_da").Text = "abc";
                测试环境.点击(form, "btn_tj_Click");
                Assert.Equal("回答正确！", 测试环境.字段<LabelX>(form, "lbl_jg").Text);

                测试环境.点击(form, "btn_sc_Click");
                Assert.Equal(1, 测试环境.行数("select * from tester_示例题库_题目相关 where 是否收藏='1' and 题目序号='21'"));
                测试环境.点击(form, "btn_syt_Click");
                Assert.Equal("1 / 2", 测试环境.字段<LabelX>(form, "lbl_jd").Text);
            }
        }
    }
}

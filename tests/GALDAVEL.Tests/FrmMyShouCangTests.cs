using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace GALDAVEL.Tests
{
    public class FrmMyShouCangTests : IDisposable
    {
        private readonly FrmMyShouCang form = new FrmMyShouCang();

        private readonly ListViewEx list;

        public FrmMyShouCangTests()
        {
            测试环境.准备();
            // 1: single choice, 21: multiple choice, 24: true/false, 30: short answer.
            DataSqlLite.UpdateData("update tester_示例题库_题目相关 set 是否收藏='1' where 题目序号 in ('1','21','24','30')", true);
            list = 测试环境.字段<ListViewEx>(form, "listViewEx1");
            form.Show();
            list.Items.Clear();
            测试环境.点击(form, "FrmMyShouCang_Shown");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private string 框(int n)
        {
            return 测试环境.字段<RichTextBoxEx>(form, "richTextBoxEx" + n).Text;
        }

        [Fact]
        public void 列表_显示所有收藏()
        {
            Assert.Equal(new[] { "1", "21", "24", "30" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.Equal("地球是圆的。", list.Items[2].SubItems[2].Text);
        }

        [Fact]
        public void 选中_按题型显示题目选项_答案和解析()
        {
            list.Items[0].Selected = true;
            Assert.Equal("单选题\n中国的首都是哪座城市？\nA. 上海\nB. 北京\nC. 广州\nD. 南京", 框(1));
            Assert.Equal("B", 框(2));
            list.Items[1].Selected = true;
            Assert.StartsWith("多选题\n", 框(1));
            Assert.EndsWith("E. 黑\nF. 白", 框(1));
            list.Items[2].Selected = true;
            Assert.Equal("判断题\n地球是圆的。", 框(1));
            Assert.Equal("正确", 框(2));
            Assert.Equal("地球近似为一个球体。", 框(3));
            list.Items[3].Selected = true;
            Assert.Equal("简答题\n简述什么是光合作用。", 框(1));
        }

        [Fact]
        public void 搜索_只列出内容含关键字的收藏_空关键字列出全部()
        {
            测试环境.字段<TextBoxX>(form, "txt_search").Text = "光合";
            测试环境.点击(form, "btn_search_Click");
            Assert.Equal(new[] { "30" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            测试环境.字段<TextBoxX>(form, "txt_search").Text = "";
            测试环境.点击(form, "btn_search_Click");
            Assert.Equal(4, list.Items.Count);
        }

        [Fact]
        public void 取消收藏_清除标记并清空内容_未选中时什么也不做()
        {
            Assert.Empty(测试环境.消息(() => 测试环境.点击(form, "btn_del_Click")));
            list.Items[2].Selected = true;
            Assert.Equal(new[] { "取消收藏成功！" }, 测试环境.消息(() => 测试环境.点击(form, "btn_del_Click")));
            Assert.Equal("", 框(1) + 框(2) + 框(3));
            测试环境.点击(form, "btn_search_Click");
            Assert.Equal(new[] { "1", "21", "30" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }
    }
}

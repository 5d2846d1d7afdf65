using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace GALDAVEL.Tests
{
    public class FrmRGZuJuanTests : IDisposable
    {
        private readonly FrmRGZuJuan form;

        public FrmRGZuJuanTests()
        {
            测试环境.准备();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            PassValue.注册版 = "1";
            form = new FrmRGZuJuan();
            form.Show();
            测试环境.点击(form, "FrmRGZuJuan_Shown");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T 控件<T>(string name)
        {
            return 测试环境.字段<T>(form, name);
        }

        /// <summary>Ticks the questions at these rows of list n (1 to 9).</summary>
        private void 勾选(int n, params int[] rows)
        {
            foreach (int row in rows)
            {
                控件<ListViewEx>("listViewEx" + n).Items[row].Checked = true;
            }
        }

        /// <summary>Single choice 1, 2, 3 at 2 points and true/false 24, 26 at 5 points: 16.</summary>
        private void 组卷(string name)
        {
            控件<TextBoxX>("txt_name").Text = name;
            控件<TextBoxX>("txt_dx").Text = "2";
            勾选(1, 0, 1, 2);
            控件<TextBoxX>("txt_pd").Text = "5";
            勾选(3, 0, 2);
        }

        [Fact]
        public void 打开_各题型列表载入_勾选更新题号小结和总分_分值框只收数字_清空时提示()
        {
            Assert.Equal(new[] { 20, 3, 3, 3, 3, 3, 3, 3, 3 }, Enumerable.Range(1, 9).Select(n => 控件<ListViewEx>("listViewEx" + n).Items.Count));
            组卷("卷");
            Assert.Equal("1,2,3,", 控件<RichTextBoxEx>("rtb_dx").Text);
            Assert.Equal("判断题：  2 题，每题 5 分，共 10 分", 控件<LabelItem>("labelItem3").Text);
            Assert.Equal("16", 控件<TextBoxX>("txt_zf").Text);
            控件<ListViewEx>("listViewEx1").Items[1].Checked = false;
            Assert.Equal("1,3,", 控件<RichTextBoxEx>("rtb_dx").Text);
            Assert.Equal("14", 控件<TextBoxX>("txt_zf").Text);
            控件<TextBoxX>("txt_pd").Text = "7";
            Assert.Equal("判断题：  2 题，每题 7 分，共 14 分", 控件<LabelItem>("labelItem3").Text);
            Assert.Equal("18", 控件<TextBoxX>("txt_zf").Text);
            KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('7');
            测试环境.调用(form, "txt_dx_KeyPress", null, letter);
            测试环境.调用(form, "txt_dx_KeyPress", null, digit);
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
            Assert.Equal(new[] { "请填写单选分值!" }, 测试环境.消息(() => 控件<TextBoxX>("txt_dx").Text = ""));
            测试环境.点击(form, "btn_zdsc_Click");
            Assert.StartsWith("人工组卷_" + DateTime.Now.ToString("yyyy-MM-dd"), 控件<TextBoxX>("txt_name").Text);
        }

        [Fact]
        public void 保存_空名称_勾选题型零分值_重名都停下()
        {
            Assert.Equal(new[] { "请填写试题名称!" }, 测试环境.消息(() => 测试环境.点击(form, "btn_bc_Click")));
            控件<TextBoxX>("txt_name").Text = "卷乙";
            勾选(2, 0);
            Assert.Equal(new[] { "请填写多选分值!" }, 测试环境.消息(() => 测试环境.点击(form, "btn_bc_Click")));
            控件<TextBoxX>("txt_ddx").Text = "4";
            DataSqlLite.UpdateData("insert into tester_考试信息 (考试名称) values ('卷乙')", true);
            Assert.Equal(new[] { "名称已被使用，请重新输入!" }, 测试环境.消息(() => 测试环境.点击(form, "btn_bc_Click")));
            Assert.Equal(0, 测试环境.行数("select * from tester_考试试题"));
        }

        [Fact]
        public void 保存_只勾两种题型_写考试信息和每道勾选题及其答案()
        {
            组卷("人工卷");
            Assert.Equal(new[] { "试题成功生成!" }, 测试环境.消息(() =>
            {
                测试环境.点击(form, "btn_bc_Click");
                测试环境.等到(() => !控件<System.ComponentModel.BackgroundWorker>("backgroundWorker1").IsBusy);
            }));
            Assert.Equal(1, 测试环境.行数("select * from tester_考试信息 where 考试名称='人工卷' and 总分='16' and 单选数量='3' and 单选分值='2' and 判断数量='2' and 多选数量='0'"));
            var rows = new DataSqlLite().GetDataTable("select 题目类型,题目序号,正确答案 from tester_考试试题 where 考试名称='人工卷' order by cast(题目序号 as integer)").Rows.Cast<System.Data.DataRow>();
            Assert.Equal(new[] { "1,1,B", "1,2,C", "1,3,A", "3,24,正确", "3,26,正确" }, rows.Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void 分值框清空后_勾选仍计入题号_总分等分值_保存时提示()
        {
            组卷("空分卷");
            Assert.Equal(new[] { "请填写判断分值!" }, 测试环境.消息(() => 控件<TextBoxX>("txt_pd").Text = ""));
            Assert.Equal(new[] { "请填写判断分值!" }, 测试环境.消息(() => 勾选(3, 1)));
            Assert.Equal("24,25,26,", 控件<RichTextBoxEx>("rtb_pd").Text);
            控件<ListViewEx>("listViewEx1").Items[2].Checked = false;
            Assert.Equal("1,2,", 控件<RichTextBoxEx>("rtb_dx").Text);
            Assert.Equal(new[] { "请填写判断分值!" }, 测试环境.消息(() => 测试环境.点击(form, "btn_bc_Click")));
            Assert.Equal(0, 测试环境.行数("select * from tester_考试信息"));
            控件<TextBoxX>("txt_pd").Text = "5";
            Assert.Equal("判断题：  3 题，每题 5 分，共 15 分", 控件<LabelItem>("labelItem3").Text);
            Assert.Equal("19", 控件<TextBoxX>("txt_zf").Text);
        }

        [Fact]
        public void 保存_题号不在题库_提示失败_不留半张卷()
        {
            组卷("坏卷");
            控件<RichTextBoxEx>("rtb_dx").Text = "1,999,";
            var texts = 测试环境.消息(() =>
            {
                测试环境.点击(form, "btn_bc_Click");
                测试环境.等到(() => !控件<System.ComponentModel.BackgroundWorker>("backgroundWorker1").IsBusy);
            });
            Assert.StartsWith("试题生成失败!", texts.Single());
            Assert.False(控件<PanelEx>("pl_loading").Visible);
            Assert.Equal(0, 测试环境.行数("select * from tester_考试信息"));
            Assert.Equal(0, 测试环境.行数("select * from tester_考试试题"));
        }

        [Fact]
        public void 导出Word_选中已有doc文件_写到该文件_面板在界面线程收起()
        {
            组卷("人工导出卷");
            控件<ComboBoxEx>("comboBoxEx1").Text = "不包含答案";
            string path = Path.Combine(测试环境.临时目录, "manual_chosen.doc");
            File.WriteAllText(path, "");
            File.Delete(path + ".doc");
            PanelEx loading = 控件<PanelEx>("pl_loading");
            bool 界面线程 = false;
            loading.VisibleChanged += (s, e) => 界面线程 = !loading.Visible && !loading.InvokeRequired;
            var texts = 测试环境.消息(() =>
            {
                测试环境.点击(form, "btn_dc_Click");
                测试环境.等到(() => !控件<System.ComponentModel.BackgroundWorker>("backgroundWorker2").IsBusy);
            }, DialogResult.OK, path);
            Assert.True(界面线程);
            Assert.StartsWith("人工导出卷", File.ReadAllText(path).TrimStart('\uFEFF'));
            Assert.False(File.Exists(path + ".doc"));
            Assert.Contains("导出成功!", texts);
        }

        [Theory]
        [InlineData("不包含答案")]
        [InlineData("包含答案（随题）")]
        [InlineData("包含答案（另附）")]
        public void 导出Word_三种版式(string layout)
        {
            组卷("人工导出卷");
            控件<ComboBoxEx>("comboBoxEx1").Text = layout;
            string path = Path.Combine(测试环境.临时目录, "manual_export.doc");
            File.Delete(path);
            form.CreateWordFile(path);
            string text = File.ReadAllText(path);
            Assert.StartsWith("人工导出卷", text.TrimStart('\uFEFF'));
            Assert.Contains("一、 单选题", text);
            Assert.Contains("二、 判断题", text);
            Assert.DoesNotContain("三、", text);
            Assert.Contains("3. 水的化学式是？\n  A. H2O", text);
            Assert.Contains("2. 水在标准大气压下100摄氏度沸腾。", text);
            Assert.Equal(layout == "包含答案（随题）", text.Contains("【答案】"));
            Assert.Equal(layout == "包含答案（另附）", text.Contains("试题答案\n一、 单选题\n1. B   2. C   3. A"));
        }
    }
}

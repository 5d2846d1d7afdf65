/*
 * Drives the automatic paper-composing screen through the main window's menu and checks, against
 * the database and the exported file, what it shows, saves and writes. Every test first calls 打开,
 * which sets PassValue.注册版 and creates FrmMain once per test instance. Inputs are set through the
 * Text of the screen's fields, fetched by name with 测试环境.字段, and buttons are pressed through
 * 测试环境.点击. The background work of saving and exporting is awaited with 测试环境.等到 until its
 * BackgroundWorker is no longer busy, and message boxes are collected with 测试环境.消息 and compared as
 * text.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Xunit;

namespace GALDAVEL.Tests
{
    public class AutoComposeFormTests : IDisposable
    {
        private FrmMain main;

        private AutoComposeForm form;

        public AutoComposeFormTests()
        {
            测试环境.准备();
            // BackgroundWorker captures the current SynchronizationContext when it starts, so with
            // this one its completion handlers are posted to the thread that runs the forms rather
            // than to a pool thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            main.Dispose();
        }

        /// <summary>Opens the screen from the main window's menu, as the program does.</summary>
        private void 打开(string 注册版)
        {
            PassValue.注册版 = 注册版;
            // FrmMain is made once per test instance, so a second 打开 in the same test reopens the
            // screen inside the window already shown.
            if (main == null)
            {
                main = new FrmMain();
                main.Show();
            }
            main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "自动组卷").PerformClick();
            form = (AutoComposeForm)main.当前界面;
            Application.DoEvents();
        }

        private void 输入(string name, string text)
        {
            测试环境.字段<IntegerInput>(form, name).Text = text;
        }

        /// <summary>4 single choice at 2, 2 multiple choice at 5, 3 fill-blank at 4: 30 points.</summary>
        private void 填写试卷(string name)
        {
            测试环境.字段<TextBoxX>(form, "txt_name").Text = name;
            输入("singleCountInput", "4");
            输入("singleScoreInput", "2");
            输入("multiCountInput", "2");
            输入("multiScoreInput", "5");
            输入("fillBlankCountInput", "3");
            输入("fillBlankScoreInput", "4");
        }

        [Fact]
        public void 未注册_保存和导出不可用()
        {
            打开("0");
            Assert.False(测试环境.字段<ButtonX>(form, "btn_bc").Enabled);
            Assert.False(测试环境.字段<ButtonX>(form, "btn_dc").Enabled);
        }

        [Fact]
        public void 数量与分值_超出题库时提示并截断_小结与总分跟随()
        {
            打开("1");
            // The test expects the bank to hold three multiple-choice questions: asking for 5
            // shows one message and the input drops back to 3.
            Assert.Equal(new[] { "数量超出题库题目数量!" }, 测试环境.消息(() => 输入("multiCountInput", "5")));
            Assert.Equal("3", 测试环境.字段<IntegerInput>(form, "multiCountInput").Text);
            填写试卷("卷");
            // From 填写试卷: 2 questions at 5 points gives 10 in the multiple-choice summary.
            Assert.Equal("多选题：  2 题，每题 5 分，共 10 分", 测试环境.字段<LabelItem>(form, "labelItem2").Text);
            Assert.Equal("30", 测试环境.字段<TextBoxX>(form, "txt_zf").Text);
            测试环境.点击(form, "btn_zdsc_Click");
            Assert.StartsWith("试题_" + DateTime.Now.ToString("yyyy-MM-dd"), 测试环境.字段<TextBoxX>(form, "txt_name").Text);
        }

        [Fact]
        public void 保存_空名称_零分值_重名都停下()
        {
            打开("1");
            Assert.Equal(new[] { "请填写试题名称!" }, 测试环境.消息(() => 测试环境.点击(form, "btn_bc_Click")));
            测试环境.字段<TextBoxX>(form, "txt_name").Text = "卷甲";
            输入("trueFalseCountInput", "2");
            Assert.Equal(new[] { "请填写判断分值!" }, 测试环境.消息(() => 测试环境.点击(form, "btn_bc_Click")));
            输入("trueFalseScoreInput", "3");
            // The paper name is taken by inserting a row directly, so the third press must stop at
            // the duplicate-name check.
            DataSqlLite.UpdateData("insert into tester_考试信息 (考试名称) values ('卷甲')", true);
            Assert.Equal(new[] { "名称已被使用，请重新输入!" }, 测试环境.消息(() => 测试环境.点击(form, "btn_bc_Click")));
            Assert.Equal(0, 测试环境.行数("select * from tester_考试试题"));
        }

        [Fact]
        public void 保存_写考试信息_每种题型按数量随机抽题_都在试卷名下()
        {
            打开("1");
            // A different current exam name is set so the assertions can show that questions are
            // filed under the paper's own name.
            PassValue.考试名称 = "别的考试";
            填写试卷("自动卷");
            PanelEx loading = 测试环境.字段<PanelEx>(form, "pl_loading");
            bool 界面线程 = false;
            // Each visibility change overwrites the flag, so it ends true only if the last change
            // hid the loading panel from the thread that owns it.
            loading.VisibleChanged += (s, e) => 界面线程 = !loading.Visible && !loading.InvokeRequired;
            测试环境.点击(form, "btn_bc_Click");
            测试环境.等到(() => !测试环境.字段<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker1").IsBusy);
            Assert.True(界面线程);
            Assert.Equal(1, 测试环境.行数("select * from tester_考试信息 where 考试名称='自动卷' and 总分='30' and 单选数量='4' and 多选分值='5' and 填空数量='3'"));
            foreach (var (type, count) in new[] { ("1", 4), ("2", 2), ("4", 3) })
            {
                Assert.Equal(count, 测试环境.行数("select distinct 题目序号 from tester_考试试题 where 考试名称='自动卷' and 题目类型=?", type));
            }
            // 4 + 2 + 3 = 9 rows in all, so each drawn question is written once and no other type
            // gets rows.
            Assert.Equal(9, 测试环境.行数("select * from tester_考试试题"));

            // Opened again from the menu, the screen keeps none of the first paper's counts and scores.
            打开("1");
            测试环境.字段<TextBoxX>(form, "txt_name").Text = "第二卷";
            输入("multiCountInput", "1");
            // Before a score is entered the new paper shows 1 question at 0 points; the only count
            // entered is 1 multiple choice, so after 3 points are entered the saved total is 1 × 3
            // = 3.
            Assert.Equal("多选题：  1 题，每题 0 分，共 0 分", 测试环境.字段<LabelItem>(form, "labelItem2").Text);
            输入("multiScoreInput", "3");
            测试环境.点击(form, "btn_bc_Click");
            测试环境.等到(() => !测试环境.字段<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker1").IsBusy);
            Assert.Equal(1, 测试环境.行数("select * from tester_考试信息 where 考试名称='第二卷' and 总分='3' and 单选数量='0' and 多选数量='1' and 多选分值='3' and 填空分值='0'"));
        }

        [Theory]
        [InlineData("不包含答案")]
        [InlineData("包含答案（随题）")]
        [InlineData("包含答案（另附）")]
        public void 导出Word_三种版式(string layout)
        {
            打开("1");
            填写试卷("导出卷");
            测试环境.字段<ComboBoxEx>(form, "comboBoxEx1").Text = layout;
            string path = Path.Combine(测试环境.临时目录, "auto_export.doc");
            File.Delete(path);
            form.CreateWordFile(path);
            string[] lines = File.ReadAllLines(path);
            // The first line is the header, which the Word stub writes ahead of the body.
            Assert.Equal("导出卷", lines[0].TrimStart('\uFEFF'));
            Assert.Contains("导出卷", lines.Skip(1).Take(3));
            string text = string.Join("\n", lines);
            int one = text.IndexOf("一、 单选题"), two = text.IndexOf("二、 多选题"), three = text.IndexOf("三、 填空题");
            Assert.True(one > 0 && two > one && three > two);
            Assert.DoesNotContain("四、", text);
            // Numbered question lines without wide gaps must come to 9; the separate-answer layout
            // adds 3 more such lines, so there 12 − 3 = 9.
            Assert.Equal(4 + 2 + 3, lines.Count(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\d+\. \S") && !l.Contains("   ")) - (layout == "包含答案（另附）" ? 3 : 0));
            // Two lines start with an E option, the same number as the multiple-choice questions
            // entered.
            Assert.Equal(2, lines.Count(l => l.StartsWith("  E. ")));
            bool inline = text.Contains("【答案】"), appended = text.Contains("试题答案");
            Assert.Equal(layout == "包含答案（随题）", inline);
            Assert.Equal(layout == "包含答案（另附）", appended);
        }

        [Theory]
        [InlineData("不包含答案")]
        [InlineData("包含答案（随题）")]
        [InlineData("包含答案（另附）")]
        public void 导出Word_出错时只提示失败_面板在界面线程收起_Word退出(string layout)
        {
            打开("1");
            填写试卷("坏卷");
            输入("singleCountInput", "20");
            测试环境.字段<ComboBoxEx>(form, "comboBoxEx1").Text = layout;
            // The bank loses a question after the screen counted it, so its lookup fails.
            DataSqlLite.查询(DataSqlLite_tiku.数据库文件(), "delete from 题目 where 序号=1");
            // Open Word instances are counted before the export so the test can tell that the
            // failed export still quit Word.
            int word = Microsoft.Office.Interop.Word.ApplicationClass.OpenInstances;
            PanelEx loading = 测试环境.字段<PanelEx>(form, "pl_loading");
            bool 界面线程 = false;
            loading.VisibleChanged += (s, e) => 界面线程 = !loading.Visible && !loading.InvokeRequired;
            string path = Path.Combine(测试环境.临时目录, "auto_bad.doc");
            var texts = 测试环境.消息(() =>
            {
                测试环境.点击(form, "btn_dc_Click");
                测试环境.等到(() => !测试环境.字段<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker2").IsBusy);
            }, DialogResult.OK, path);
            Assert.Equal(word, Microsoft.Office.Interop.Word.ApplicationClass.OpenInstances);
            Assert.True(界面线程);
            Assert.StartsWith("导出失败!", texts.Single());
        }
    }
}

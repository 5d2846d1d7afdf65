/*
 * Tests the question-bank manager form against a local HTTP server process. The form's list merges
 * the banks recorded in tiku/local.txt with the server's catalogue, and update and delete change
 * the bank .db files and that record. Each test starts with only the sample bank recorded, at
 * version 1.0, and no 补充题库.db. The server runs on port 18642 and the list has already been filled
 * once.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace GALDAVEL.Tests
{
    public class FrmTiKuGLTests : IDisposable
    {
        private readonly Process server;

        private readonly FrmTiKuGL form = new FrmTiKuGL();

        private readonly ListViewEx list;

        private readonly string tiku = Path.Combine(Application.StartupPath, "tiku");

        public FrmTiKuGLTests()
        {
            测试环境.准备();
            // Each record line is id, name, version. Version 1.0 is below the server's 1.1, so the
            // sample bank is the outdated case.
            File.WriteAllText(Path.Combine(tiku, "local.txt"), "1,示例题库,1.0\n");
            // Removed so that 补充题库 is the not-installed case.
            File.Delete(Path.Combine(tiku, "补充题库.db"));
            server = 测试环境.启动服务器(18642);
            list = 测试环境.字段<ListViewEx>(form, "listViewEx1");
            form.Show();
            测试环境.点击(form, "buttonX3_Click");
        }

        public void Dispose()
        {
            server.Kill();
            form.Dispose();
        }

        private void 选择(string name)
        {
            foreach (ListViewItem item in list.Items)
            {
                // Column 1 holds the bank name, and every other row is deselected, so only the
                // matching rows end up selected.
                item.Selected = item.SubItems[1].Text == name;
            }
        }

        [Fact]
        public void 列表_合并本地与服务器_未安装为蓝色_版本不同为红色()
        {
            // A second refresh must not append rows: the list still holds two.
            测试环境.点击(form, "buttonX3_Click");
            Assert.Equal(2, list.Items.Count);
            // The columns are id, name, local version and server version.
            Assert.Equal(new[] { "1", "示例题库", "1.0", "1.1" }, new[] { 0, 1, 2, 3 }.Select(i => list.Items[0].SubItems[i].Text));
            Assert.Equal(Color.Red, list.Items[0].BackColor);
            // A bank absent from local.txt has no local version.
            Assert.Equal("", list.Items[1].SubItems[2].Text);
            Assert.Equal(Color.Blue, list.Items[1].BackColor);
        }

        [Fact]
        public void 更新_未安装的题库_下载并追加记录()
        {
            选择("补充题库");
            测试环境.点击(form, "buttonX1_Click");
            Assert.Equal(3, DataSqlLite.查询(Path.Combine(tiku, "补充题库.db"), "select * from 题目").Rows.Count);
            Assert.Equal(new[] { "1,示例题库,1.0", "2,补充题库,1.0" }, File.ReadAllLines(Path.Combine(tiku, "local.txt")));
        }

        [Fact]
        public void 更新_旧版本题库_重新下载并改写版本()
        {
            选择("示例题库");
            测试环境.点击(form, "buttonX1_Click");
            Assert.Equal(46, DataSqlLite.查询(Path.Combine(tiku, "示例题库.db"), "select * from 题目").Rows.Count);
            // The rewritten record may start with a byte-order mark, so it is stripped before
            // comparing.
            Assert.Equal("1,示例题库,1.1", File.ReadAllLines(Path.Combine(tiku, "local.txt"))[0].TrimStart('\uFEFF'));
        }

        [Fact]
        public void 服务器不通_列表仍列出本地题库_更新失败时保留已装题库()
        {
            // No server was started on this port, so every request fails.
            PassValue.题库更新地址 = "http://127.0.0.1:18643";
            var texts = 测试环境.消息(() => 测试环境.点击(form, "buttonX3_Click"));
            Assert.StartsWith("下载失败！", texts[0]);
            Assert.Equal("记录文件不存在！", texts[1]);
            Assert.Equal(new[] { "示例题库" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            选择("示例题库");
            Assert.StartsWith("下载失败！", 测试环境.消息(() => 测试环境.点击(form, "buttonX1_Click")).Single());
            // After the failed download, the local sample bank keeps its 44 rows and its 1.0
            // record.
            Assert.Equal(44, DataSqlLite.查询(Path.Combine(tiku, "示例题库.db"), "select * from 题目").Rows.Count);
            Assert.Equal("1,示例题库,1.0", File.ReadAllLines(Path.Combine(tiku, "local.txt"))[0]);
        }

        [Fact]
        public void 删除_删掉题库文件_文件已不存在时提示()
        {
            // Gives the listed but uninstalled bank a file to delete.
            File.Copy(Path.Combine(tiku, "示例题库.db"), Path.Combine(tiku, "补充题库.db"));
            选择("补充题库");
            Assert.Empty(测试环境.消息(() => 测试环境.点击(form, "buttonX2_Click")));
            Assert.False(File.Exists(Path.Combine(tiku, "补充题库.db")));
            // The second delete finds no file and reports that.
            Assert.Equal(new[] { "题库不存在喽！" }, 测试环境.消息(() => 测试环境.点击(form, "buttonX2_Click")));
        }

        [Fact]
        public void 未选择题库_更新和删除都提示()
        {
            // The constructor selects nothing, so both buttons stop at their prompt.
            Assert.Equal(new[] { "忘选择需要更新下载的题库喽！" }, 测试环境.消息(() => 测试环境.点击(form, "buttonX1_Click")));
            Assert.Equal(new[] { "忘选择需要删除的题库喽！" }, 测试环境.消息(() => 测试环境.点击(form, "buttonX2_Click")));
        }
    }
}

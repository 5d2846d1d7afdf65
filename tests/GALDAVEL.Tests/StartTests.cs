/*
 * Checks that user-data setup creates six tester_ tables and one unpracticed, unstarred progress
 * row per bank question.
 */
using System.Linq;
using Xunit;

namespace GALDAVEL.Tests
{
    public class StartTests
    {
        [Fact]
        public void 准备用户数据_建六张表并为每道题加一行_再次启动不重复()
        {
            测试环境.准备();
            // This is the second run, since 准备 already ran it. The total on the last line shows no
            // row was added twice.
            DataSqlLite.准备用户数据();

            var tables = new DataSqlLite().GetDataTable("select name from sqlite_master where type='table'")
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToList();
            Assert.Equal(6, tables.Count(t => t.StartsWith("tester_")));
            int bank = new DataSqlLite_tiku().GetDataTable("select 序号 from 题目").Rows.Count;
            Assert.Equal(bank, 测试环境.行数("select * from tester_示例题库_题目相关 where 是否未做='1' and 是否收藏='0'"));
            Assert.Equal(bank, 测试环境.行数("select * from tester_示例题库_题目相关"));
        }
    }
}

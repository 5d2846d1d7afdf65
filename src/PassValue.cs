namespace GALDAVEL
{
    /// <summary>
    /// 窗体之间传递的公共值；各题型的数量与分值在填写前为 "0"
    /// </summary>
    public static class PassValue
    {
        /// <summary>
        /// 当前用户名，取自设置
        /// </summary>
        public static string 用户名;

        /// <summary>
        /// 当前题库名称，取自设置，对应 tiku 目录下的同名 .db 文件
        /// </summary>
        public static string 题库;

        /// <summary>
        /// 题库更新服务器地址，取自设置
        /// </summary>
        public static string 题库更新地址;

        /// <summary>
        /// 注册标志，"0" 为未注册版
        /// </summary>
        public static string 注册版 = "0";

        /// <summary>
        /// 当前考试（试卷）名称
        /// </summary>
        public static string 考试名称;

        /// <summary>
        /// 当前考试总分
        /// </summary>
        public static string 总分;

        /// <summary>
        /// 当前考试时长
        /// </summary>
        public static string 时长;

        /// <summary>
        /// 当前考试题目数量
        /// </summary>
        public static string 题目数量;

        /// <summary>
        /// 考试单选题数量
        /// </summary>
        public static string 单选数量 = "0";

        /// <summary>
        /// 考试单选题分值
        /// </summary>
        public static string 单选分值 = "0";

        /// <summary>
        /// 考试多选题数量
        /// </summary>
        public static string 多选数量 = "0";

        /// <summary>
        /// 考试多选题分值
        /// </summary>
        public static string 多选分值 = "0";

        /// <summary>
        /// 考试判断题数量
        /// </summary>
        public static string 判断数量 = "0";

        /// <summary>
        /// 考试判断题分值
        /// </summary>
        public static string 判断分值 = "0";

        /// <summary>
        /// 考试填空题数量
        /// </summary>
        public static string 填空数量 = "0";

        /// <summary>
        /// 考试填空题分值
        /// </summary>
        public static string 填空分值 = "0";

        /// <summary>
        /// 考试简答题数量
        /// </summary>
        public static string 简答数量 = "0";

        /// <summary>
        /// 考试简答题分值
        /// </summary>
        public static string 简答分值 = "0";

        /// <summary>
        /// 考试问答题数量
        /// </summary>
        public static string 问答数量 = "0";

        /// <summary>
        /// 考试问答题分值
        /// </summary>
        public static string 问答分值 = "0";

        /// <summary>
        /// 考试论述题数量
        /// </summary>
        public static string 论述数量 = "0";

        /// <summary>
        /// 考试论述题分值
        /// </summary>
        public static string 论述分值 = "0";

        /// <summary>
        /// 考试计算题数量
        /// </summary>
        public static string 计算数量 = "0";

        /// <summary>
        /// 考试计算题分值
        /// </summary>
        public static string 计算分值 = "0";

        /// <summary>
        /// 考试分析题数量
        /// </summary>
        public static string 分析数量 = "0";

        /// <summary>
        /// 考试分析题分值
        /// </summary>
        public static string 分析分值 = "0";

        /// <summary>
        /// 当前练习名称
        /// </summary>
        public static string 练习名称;

        /// <summary>
        /// 当前练习题目数量
        /// </summary>
        public static string 练习题目数量;

        /// <summary>
        /// 练习单选题数量
        /// </summary>
        public static string 练习单选数量 = "0";

        /// <summary>
        /// 练习多选题数量
        /// </summary>
        public static string 练习多选数量 = "0";

        /// <summary>
        /// 练习判断题数量
        /// </summary>
        public static string 练习判断数量 = "0";

        /// <summary>
        /// 练习填空题数量
        /// </summary>
        public static string 练习填空数量 = "0";

        /// <summary>
        /// 练习简答题数量
        /// </summary>
        public static string 练习简答数量 = "0";

        /// <summary>
        /// 练习问答题数量
        /// </summary>
        public static string 练习问答数量 = "0";

        /// <summary>
        /// 练习论述题数量
        /// </summary>
        public static string 练习论述数量 = "0";

        /// <summary>
        /// 练习计算题数量
        /// </summary>
        public static string 练习计算数量 = "0";

        /// <summary>
        /// 练习分析题数量
        /// </summary>
        public static string 练习分析数量 = "0";
    }
}

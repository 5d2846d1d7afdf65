using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

namespace GALDAVEL.Tests
{
    /// <summary>
    /// Lays out what the program finds beside its exe (tiku\ with the sample bank, a fresh
    /// user.db) in Application.StartupPath, which under the test host is the host's folder.
    /// </summary>
    public static class 测试环境
    {
        public static void 准备()
        {
            PassValue.用户名 = "tester";
            PassValue.题库 = "示例题库";
            PassValue.注册版 = "0";
            // As under a debugger: a control touched off its own thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            foreach (FieldInfo field in typeof(PassValue).GetFields().Where(f => f.Name.EndsWith("数量") || f.Name.EndsWith("分值")))
            {
                field.SetValue(null, "0");
            }
            string tiku = Path.Combine(Application.StartupPath, "tiku");
            Directory.CreateDirectory(tiku);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tiku")))
            {
                File.Copy(file, Path.Combine(tiku, Path.GetFileName(file)), true);
            }
            File.Delete(DataSqlLite.数据库文件);
            DataSqlLite.准备用户数据();
            // Mono's file dialogs open on the folder last chosen, kept in ~/.mono/mwf_config.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue", 成员).Invoke(null, new object[] { "FileDialog", "LastFolder", 临时目录 });
        }

        public static int 行数(string sql, params object[] 参数)
        {
            return new DataSqlLite().GetDataTable(sql, 参数).Rows.Count;
        }

        private const BindingFlags 成员 = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Calls a method of the screen by name, as its event would.</summary>
        public static object 调用(object obj, string method, params object[] args)
        {
            try
            {
                return obj.GetType().GetMethod(method, 成员).Invoke(obj, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs an event handler of the screen.</summary>
        public static void 点击(object form, string handler)
        {
            调用(form, handler, null, EventArgs.Empty);
        }

        public static T 字段<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, 成员).GetValue(obj);
        }

        /// <summary>
        /// Runs the action and answers every message box it shows with the given answer,
        /// returning their texts in order; a file dialog is given the file.
        /// </summary>
        public static List<string> 消息(Action action, DialogResult answer = DialogResult.OK, string file = null)
        {
            List<string> texts = new List<string>();
            List<Form> seen = new List<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Mono's file dialog: the file name is typed and its open/save button pressed, or,
                // with no file given, its cancel button.
                Form dialogForm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible && !seen.Contains(f));
                if (dialogForm != null)
                {
                    seen.Add(dialogForm);
                    FileDialog dialog = (FileDialog)dialogForm.GetType().GetField("owner", 成员).GetValue(dialogForm);
                    if (file != null)
                    {
                        ((Control)typeof(FileDialog).GetField("fileNameComboBox", 成员).GetValue(dialog)).Text = file;
                    }
                    Button button = (Button)typeof(FileDialog).GetField(file != null ? "openSaveButton" : "cancelButton", 成员).GetValue(dialog);
                    dialogForm.BeginInvoke(new Action(button.PerformClick));
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm" && !seen.Contains(f))
                    {
                        seen.Add(f);
                        texts.Add((string)f.GetType().GetField("msgbox_text", 成员).GetValue(f));
                        f.BeginInvoke(new Action(() => f.DialogResult = answer));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return texts;
        }

        /// <summary>
        /// Pumps the message loop until a form of type T is open (a worker's completion opens
        /// it), and returns it.
        /// </summary>
        public static T 等待窗体<T>() where T : Form
        {
            等到(() => Application.OpenForms.OfType<T>().Any());
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>Pumps the message loop until the condition holds (20 s at most).</summary>
        public static void 等到(Func<bool> condition)
        {
            for (int i = 0; i < 400 && !condition(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The folder of the files the tests write and choose. It holds no picture: Mono's file
        /// dialog, opened on a folder with pictures, makes their thumbnails on a thread that
        /// deadlocks with the dialog's closing.
        /// </summary>
        public static string 临时目录 = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "GALDAVEL.Tests")).FullName;

        /// <summary>The repository's root, from the test output folder.</summary>
        public static string 仓库目录 = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));

        /// <summary>Starts the stand-in update server on a port and waits until it answers.</summary>
        public static Process 启动服务器(int port)
        {
            Process server = Process.Start(new ProcessStartInfo("bash", Path.Combine(仓库目录, "stubs", "server", "serve.sh") + " " + port) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            PassValue.题库更新地址 = "http://127.0.0.1:" + port;
            return server;
        }
    }
}

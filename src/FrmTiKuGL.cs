/*
 * Shows the .db files under the tiku folder next to the versions recorded in local.txt and a
 * catalog downloaded from PassValue.题库更新地址, and lets the user delete, install or update the
 * selected one. 列表 fills the list view from local.txt, then merges the downloaded tikulist.txt
 * into it by name and colours the rows; it runs on Shown and on 刷新. The delete and update buttons
 * take the selected row's name and catalog version, work on the .db file through 题库文件路径, and
 * rewrite local.txt. They do not reload the list. Every download goes through 下载, which wraps
 * DownloadFile and turns web failures into a message and false.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace GALDAVEL
{
    public class FrmTiKuGL : Form
    {
        private IContainer components;

        private PanelEx panelEx0;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

        private ColumnHeader columnHeader1;

        private ColumnHeader columnHeader2;

        private ColumnHeader columnHeader3;

        private ColumnHeader columnHeader4;

        private ColumnHeader columnHeader5;

        private ButtonX buttonX3;

        private ButtonX buttonX2;

        private ButtonX buttonX1;

        /// <summary>
        /// Columns in order: number, name, local version, catalog version, notes. Code reads them
        /// as SubItems[0] to [4], so the column order in InitializeComponent fixes these indexes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx listViewEx1;

        public FrmTiKuGL()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Copies the response body into filename in 1 KB chunks and overwrites any existing file.
        /// DoEvents runs between chunks, so the form keeps handling clicks while a download is in
        /// progress. The response and the file are closed whether or not the copy fails.
        /// </summary>
        public void DownloadFile(string URL, string filename)
        {
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(URL);
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                using (Stream responseStream = httpWebResponse.GetResponseStream())
                using (Stream stream = new FileStream(filename, FileMode.Create))
                {
                    long length = httpWebResponse.ContentLength;
                    long num = 0L;
                    byte[] array = new byte[1024];
                    int num2 = responseStream.Read(array, 0, array.Length);
                    while (num2 > 0)
                    {
                        num = (long)num2 + num;
                        Application.DoEvents();
                        stream.Write(array, 0, num2);
                        num2 = responseStream.Read(array, 0, array.Length);
                    }
                    stream.Close();
                    responseStream.Close();
                }
            }
            catch (Exception)
            {
                // Rethrown unchanged. 下载 catches only WebException, so file errors such as an
                // unwritable target reach its caller.
                throw;
            }
        }

        /// <summary>
        /// Downloads into filename. When the server cannot be reached, lacks the file or breaks
        /// off, the error is shown, whatever was written to filename is removed, and false is
        /// returned.
        /// </summary>
        private bool 下载(string URL, string filename)
        {
            try
            {
                this.DownloadFile(URL, filename);
                return true;
            }
            catch (WebException ex)
            {
                File.Delete(filename);
                MessageBox.Show("下载失败！\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Maps a bank name to tiku\&lt;name&gt;.db under the startup folder. It throws
        /// ArgumentException if the resolved path leaves that folder. For example, "abc" gives
        /// ...\tiku\abc.db, while "..\abc" resolves to ...\abc.db and throws.
        /// </summary>
        private static string 题库文件路径(string name)
        {
            string baseDir = Path.GetFullPath(Path.Combine(Application.StartupPath, "tiku"));
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, name + ".db"));
            // The separator is appended before comparing, so a sibling folder such as tiku2 does
            // not pass as a prefix match of tiku. Case is ignored.
            if (!fullPath.StartsWith(baseDir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("题库名称无效：" + name);
            }
            return fullPath;
        }

        /// <summary>
        /// Rebuilds the rows by appending to the list view, so callers must clear the list first if
        /// it already holds items.
        /// </summary>
        private void 列表()
        {
            string text = Application.StartupPath + "\\tiku\\new.txt";
            // Without the server the catalog is gone, but the local banks are still listed.
            下载(PassValue.题库更新地址 + "/tikulist.txt", text);
            string text2 = Application.StartupPath + "\\tiku\\local.txt";
            StreamReader streamReader = null;
            if (!File.Exists(text2))
            {
                MessageBox.Show("记录文件不存在！", text2);
                return;
            }
            // local.txt is read and written with the system ANSI encoding throughout this form, so
            // the names compare equal to those the buttons write.
            streamReader = new StreamReader(text2, Encoding.Default);
            this.listViewEx1.BeginUpdate();
            string text3 = null;
            int num = 0;
            while ((text3 = streamReader.ReadLine()) != null)
            {
                // A local line is number,name,version, and only these three fields are used.
                string[] array = text3.Split(',');
                ListViewItem listViewItem = new ListViewItem(new string[]
                {
                    array[0]
                });
                listViewItem.SubItems.Add(array[1]);
                listViewItem.SubItems.Add(array[2]);
                // Blank catalog version and notes are added so that SubItems[3] and [4] exist
                // before the catalog pass assigns them.
                listViewItem.SubItems.Add("");
                listViewItem.SubItems.Add("");
                this.listViewEx1.Items.Add(listViewItem);
                num++;
            }
            this.listViewEx1.EndUpdate();
            streamReader.Close();
            streamReader = null;
            string text4 = Application.StartupPath + "\\tiku\\new.txt";
            StreamReader streamReader2 = null;
            // When the catalog download fails, 下载 deletes new.txt. This check then ends the method
            // after the local rows are shown, and no rows are coloured.
            if (!File.Exists(text4))
            {
                MessageBox.Show("记录文件不存在！", text4);
                return;
            }
            streamReader2 = new StreamReader(text4, Encoding.Default);
            this.listViewEx1.BeginUpdate();
            // using closes the catalog even when one of its lines is short and throws.
            using (streamReader2)
            while ((text3 = streamReader2.ReadLine()) != null)
            {
                int num2 = 0;
                // A catalog line is number,name,version,notes.
                string[] array2 = text3.Split(',');
                for (int i = 0; i < this.listViewEx1.Items.Count; i++)
                {
                    // Rows are matched by name, not by number. Every row with that name gets the
                    // catalog version and notes, because the loop does not stop at the first
                    // match.
                    if (array2[1] == this.listViewEx1.Items[i].SubItems[1].Text)
                    {
                        this.listViewEx1.Items[i].SubItems[3].Text = array2[2];
                        this.listViewEx1.Items[i].SubItems[4].Text = array2[3];
                        num2 = 1;
                    }
                }
                // A catalog bank missing from local.txt is added with an empty local version,
                // which the colouring below turns blue.
                if (num2 == 0)
                {
                    ListViewItem listViewItem2 = new ListViewItem(new string[]
                    {
                        array2[0]
                    });
                    listViewItem2.SubItems.Add(array2[1]);
                    listViewItem2.SubItems.Add("");
                    listViewItem2.SubItems.Add(array2[2]);
                    listViewItem2.SubItems.Add(array2[3]);
                    this.listViewEx1.Items.Add(listViewItem2);
                }
            }
            this.listViewEx1.EndUpdate();
            streamReader2.Close();
            streamReader2 = null;
            // Blue means not installed and red means the local version differs from the catalog.
            // For example, local "1" against catalog "2" is red. A local bank absent from the
            // catalog keeps an empty catalog version, so any non-empty local version also turns it
            // red.
            for (int j = 0; j < this.listViewEx1.Items.Count; j++)
            {
                if (this.listViewEx1.Items[j].SubItems[2].Text == "")
                {
                    this.listViewEx1.Items[j].BackColor = Color.Blue;
                }
                else if (this.listViewEx1.Items[j].SubItems[2].Text != this.listViewEx1.Items[j].SubItems[3].Text)
                {
                    this.listViewEx1.Items[j].BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Fills the list once, when the form is first shown.
        /// </summary>
        private void FrmTiKuGL_Shown(object sender, EventArgs e)
        {
            this.列表();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Cleared first because 列表 only appends rows.
            this.listViewEx1.Items.Clear();
            this.列表();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (this.listViewEx1.SelectedItems.Count > 0)
            {
                // The .db file and its line in local.txt are removed, so after a refresh the bank
                // shows as not installed and an update appends a fresh line for it.
                string dbPath = 题库文件路径(this.listViewEx1.SelectedItems[0].SubItems[1].Text);
                // If the .db file is already gone, local.txt is left unchanged and only a message
                // is shown.
                if (File.Exists(dbPath))
                {
                    File.Delete(dbPath);
                    string local = Application.StartupPath + "\\tiku\\local.txt";
                    File.WriteAllLines(local, File.ReadAllLines(local, Encoding.Default).Where(l => l.Split(',')[1] != this.listViewEx1.SelectedItems[0].SubItems[1].Text).ToArray(), Encoding.Default);
                    return;
                }
                MessageBox.Show("题库不存在喽！", "O(∩_∩)O", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                MessageBox.Show("忘选择需要删除的题库喽！", "哈哈", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Installs or updates the selected bank from PassValue.题库更新地址/&lt;name&gt;.db. The local
        /// version it records is the row's catalog version column, which is empty for a bank absent
        /// from the catalog.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string text = Application.StartupPath + "\\tiku\\local.txt";
            if (this.listViewEx1.SelectedItems.Count > 0)
            {
                string dbPath = 题库文件路径(this.listViewEx1.SelectedItems[0].SubItems[1].Text);
                if (File.Exists(dbPath))
                {
                    // The bank is downloaded beside the existing file, which is deleted and replaced
                    // only once the download has finished; a failed download keeps the old bank.
                    // After that, local.txt is rewritten with the catalog version for every line
                    // that has this name. Only the first three fields of each line are kept.
                    if (!this.下载(PassValue.题库更新地址 + "/" + this.listViewEx1.SelectedItems[0].SubItems[1].Text + ".db", dbPath + ".new"))
                    {
                        return;
                    }
                    File.Delete(dbPath);
                    File.Move(dbPath + ".new", dbPath);
                    List<string> list = new List<string>();
                    string[] array = File.ReadAllLines(text, Encoding.Default);
                    string[] array2 = array;
                    for (int i = 0; i < array2.Length; i++)
                    {
                        string text2 = array2[i];
                        string[] array3 = text2.Split(',');
                        if (array3[1] == this.listViewEx1.SelectedItems[0].SubItems[1].Text)
                        {
                            array3[2] = this.listViewEx1.SelectedItems[0].SubItems[3].Text;
                        }
                        list.Add(string.Concat(new string[]
                        {
                             array3[0] ,",",array3[1],",",array3[2]
                        }));
                    }
                    File.WriteAllLines(text, list.ToArray(), Encoding.Default);
                    return;
                }
                // Not installed: the bank is downloaded straight to its final path, and a failed
                // download leaves no file because 下载 deletes it.
                if (!this.下载(PassValue.题库更新地址 + "/" + this.listViewEx1.SelectedItems[0].SubItems[1].Text + ".db", dbPath))
                {
                    return;
                }
                // Only the line count is needed here, to number the new entry. For example, three
                // existing lines give "4,name,version".
                string[] array4 = File.ReadAllLines(text);
                int num = array4.Length + 1;
                FileStream stream = new FileStream(text, FileMode.Append);
                using (StreamWriter streamWriter = new StreamWriter(stream, Encoding.Default))
                {
                    streamWriter.WriteLine(string.Concat(new string[]
                    {
                        num.ToString(),
                        ",",
                        this.listViewEx1.SelectedItems[0].SubItems[1].Text,
                        ",",
                        this.listViewEx1.SelectedItems[0].SubItems[3].Text
                    }));
                    streamWriter.Close();
                    stream.Close();
                    return;
                }
            }
            // Reached only when nothing is selected, since every branch with a selection returns
            // above.
            MessageBox.Show("忘选择需要更新下载的题库喽！", "哈哈", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Releases the designer container, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel, the group box, three buttons and the five-column details list view. It
        /// wires 更新, 删除 and 刷新 to buttonX1, buttonX2 and buttonX3 and hooks Shown to the first
        /// load.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx0 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.panelEx0.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            base.SuspendLayout();
            this.panelEx0.CanvasColor = SystemColors.Control;
            this.panelEx0.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx0.Controls.Add(this.groupPanel1);
            this.panelEx0.DisabledBackColor = Color.Empty;
            this.panelEx0.Dock = DockStyle.Fill;
            this.panelEx0.Location = new Point(0, 0);
            this.panelEx0.Name = "panelEx0";
            this.panelEx0.Size = new Size(1200, 558);
            this.panelEx0.Style.Alignment = StringAlignment.Center;
            this.panelEx0.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx0.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx0.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx0.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx0.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx0.Style.GradientAngle = 90;
            this.panelEx0.TabIndex = 0;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.listViewEx1);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.groupPanel1.Location = new Point(221, 33);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(750, 500);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "题库管理";
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonX3.Location = new Point(509, 428);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(110, 35);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 3;
            this.buttonX3.Text = "刷新";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonX2.Location = new Point(313, 428);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(110, 35);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "删除";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonX1.Location = new Point(115, 428);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(110, 35);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "更新";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.listViewEx1.Border.Class = "ListViewBorder";
            this.listViewEx1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewEx1.Columns.AddRange(new ColumnHeader[]
            {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5
            });
            this.listViewEx1.DisabledBackColor = Color.Empty;
            this.listViewEx1.Dock = DockStyle.Top;
            this.listViewEx1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.GridLines = true;
            this.listViewEx1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listViewEx1.Location = new Point(0, 0);
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.Size = new Size(744, 418);
            this.listViewEx1.TabIndex = 0;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = View.Details;
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 49;
            this.columnHeader2.Text = "题库名称";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 213;
            this.columnHeader3.Text = "当前版本";
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
            this.columnHeader3.Width = 78;
            this.columnHeader4.Text = "最新版本";
            this.columnHeader4.TextAlign = HorizontalAlignment.Center;
            this.columnHeader4.Width = 82;
            this.columnHeader5.Text = "更新说明";
            this.columnHeader5.TextAlign = HorizontalAlignment.Center;
            this.columnHeader5.Width = 314;
            base.AutoScaleDimensions = new SizeF(8f, 20f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1200, 558);
            base.Controls.Add(this.panelEx0);
            this.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Margin = new Padding(4, 5, 4, 5);
            base.Name = "FrmTiKuGL";
            this.Text = "题库管理";
            base.Shown += new EventHandler(this.FrmTiKuGL_Shown);
            this.panelEx0.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}

/*
 * Lets a user assemble a paper by hand from the question bank. When the form is shown, nine list
 * views are filled from the 题目 table, one for each 类型 value '1' to '9'. Ticking rows in a list
 * stores that type's count, rewrites its rich text box with the ticked 序号 values, and refreshes
 * both the type's summary line and the paper total in txt_zf. Each type has a score box that takes
 * only digits and backspace from the keyboard; editing a score rebuilds the same summary line and
 * total. The count fields and score boxes are the shared state, and 总分 multiplies each count by
 * its score, so it runs after every count or score change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace GALDAVEL
{
	public partial class FrmRGZuJuan : Form
	{
		private OpaqueCommand cmd = new OpaqueCommand();

		/// <summary>
		/// Ticked-question counts are kept as decimal strings, one per type. They start at "0", so
		/// a type that is never ticked counts as no questions when the paper is saved.
		/// </summary>
		private string SingleChoiceCount = "0";

		/// <summary>
		/// Ticked count of listViewEx2, rewritten by listViewEx2_ItemChecked and paired with
		/// txt_ddx in 总分.
		/// </summary>
		private string MultipleChoiceCount = "0";

		/// <summary>
		/// Ticked count of listViewEx3, rewritten by listViewEx3_ItemChecked and paired with txt_pd
		/// in 总分.
		/// </summary>
		private string TrueFalseCount = "0";

		/// <summary>
		/// Ticked count of listViewEx4, rewritten by listViewEx4_ItemChecked and paired with txt_tk
		/// in 总分.
		/// </summary>
		private string FillBlankCount = "0";

		/// <summary>
		/// From here to AnalysisCount, 总分 pairs each count, in order, with txt_jd, txt_wd, txt_ls,
		/// txt_js and txt_fx.
		/// </summary>
		private string ShortAnswerCount = "0";

		private string QuestionAnswerCount = "0";

		private string DiscussionCount = "0";

		private string CalculationCount = "0";

		private string AnalysisCount = "0";

		private string PathName;

		private IContainer components;

		private PanelEx panelEx0;

		private SplitContainer splitContainer0;

		private DevComponents.DotNetBar.TabControl tabControl1;

		private TabControlPanel tabControlPanel1;

		private TabItem tabItem1;

		private TabControlPanel tabControlPanel2;

		private TabItem tabItem2;

		private TabControlPanel tabControlPanel3;

		private TabItem tabItem3;

		private TabControlPanel tabControlPanel4;

		private TabItem tabItem4;

		private TabControlPanel tabControlPanel5;

		private TabItem tabItem5;

		private TabControlPanel tabControlPanel6;

		private TabItem tabItem6;

		private TabControlPanel tabControlPanel7;

		private TabItem tabItem7;

		private TabControlPanel tabControlPanel8;

		private TabItem tabItem8;

		private TabControlPanel tabControlPanel9;

		private TabItem tabItem9;

		/// <summary>
		/// listViewEx1 through listViewEx9 each hold one question type; 刷新列表 fills them, in the
		/// same order, from rows whose 类型 is '1' through '9'.
		/// </summary>
		private ListViewEx listViewEx1;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ListViewEx listViewEx9;

		private ColumnHeader columnHeader17;

		private ColumnHeader columnHeader18;

		private ListViewEx listViewEx8;

		private ColumnHeader columnHeader15;

		private ColumnHeader columnHeader16;

		private ListViewEx listViewEx7;

		private ColumnHeader columnHeader13;

		private ColumnHeader columnHeader14;

		private ListViewEx listViewEx6;

		private ColumnHeader columnHeader11;

		private ColumnHeader columnHeader12;

		private ListViewEx listViewEx5;

		private ColumnHeader columnHeader9;

		private ColumnHeader columnHeader10;

		private ListViewEx listViewEx4;

		private ColumnHeader columnHeader7;

		private ColumnHeader columnHeader8;

		/// <summary>
		/// Each rtb_ box receives the comma-joined 序号 values of its list's ticked rows and is
		/// rebuilt from scratch on every tick change.
		/// </summary>
		private RichTextBoxEx rtb_pd;

		private LabelX lbl_pd;

		private ListViewEx listViewEx3;

		private ColumnHeader columnHeader5;

		private ColumnHeader columnHeader6;

		private ListViewEx listViewEx2;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private GroupPanel groupPanel4;

		private ButtonX btn_zdsc;

		private LabelX labelX1;

		/// <summary>
		/// Receives the paper total computed by 总分.
		/// </summary>
		private TextBoxX txt_zf;

		private LabelX labelX2;

		private ButtonX btn_dc;

		private ButtonX btn_bc;

		private LabelX labelX5;

		private ItemPanel itemPanel1;

		/// <summary>
		/// labelItem1 to labelItem9 hold one summary line per type, in the same order as the lists.
		/// The Shown handler resets them, and the handlers below rewrite them.
		/// </summary>
		private LabelItem labelItem1;

		private LabelItem labelItem2;

		private LabelItem labelItem3;

		private LabelItem labelItem4;

		private LabelItem labelItem5;

		private LabelItem labelItem6;

		private LabelItem labelItem7;

		private LabelItem labelItem8;

		private LabelItem labelItem9;

		private LabelX labelX6;

		private TextBoxX txt_time;

		private LabelX labelX7;

		private TextBoxX txt_name;

		private LabelX labelX8;

		private TextBoxX txt_fx;

		private LabelX labelX22;

		private RichTextBoxEx rtb_fx;

		private LabelX labelX23;

		private TextBoxX txt_js;

		private LabelX labelX20;

		private RichTextBoxEx rtb_js;

		private LabelX labelX21;

		private TextBoxX txt_ls;

		private LabelX labelX18;

		private RichTextBoxEx rtb_ls;

		private LabelX labelX19;

		private TextBoxX txt_wd;

		private LabelX labelX16;

		private RichTextBoxEx rtb_wd;

		private LabelX labelX17;

		private TextBoxX txt_jd;

		private LabelX labelX14;

		private RichTextBoxEx rtb_jd;

		private LabelX labelX15;

		private TextBoxX txt_tk;

		private LabelX labelX12;

		private RichTextBoxEx rtb_tk;

		private LabelX labelX13;

		private TextBoxX txt_ddx;

		private LabelX labelX10;

		private RichTextBoxEx rtb_ddx;

		private LabelX labelX11;

		private TextBoxX txt_pd;

		private LabelX labelX3;

		private TextBoxX txt_dx;

		private LabelX labelX4;

		private RichTextBoxEx rtb_dx;

		private LabelX labelX9;

		private ColumnHeader columnHeader23;

		private ColumnHeader columnHeader24;

		private ColumnHeader columnHeader25;

		private ColumnHeader columnHeader26;

		private ColumnHeader columnHeader27;

		private ColumnHeader columnHeader28;

		private ColumnHeader columnHeader19;

		private ColumnHeader columnHeader20;

		private ColumnHeader columnHeader21;

		private ColumnHeader columnHeader22;

		private ComboBoxEx comboBoxEx1;

		private ComboItem comboItem1;

		private ComboItem comboItem2;

		private ComboItem comboItem3;

		private BackgroundWorker backgroundWorker1;

		private BackgroundWorker backgroundWorker2;

		private PanelEx pl_loading;

		private LabelX labelX24;

		private PictureBox pictureBox7;

		public FrmRGZuJuan()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reloads all nine lists from the question bank. Every list is cleared first, so a second
		/// call replaces the rows instead of appending duplicates.
		/// </summary>
		private void 刷新列表()
		{
			((ListView)listViewEx1).Items.Clear();
			((ListView)listViewEx2).Items.Clear();
			((ListView)listViewEx3).Items.Clear();
			((ListView)listViewEx4).Items.Clear();
			((ListView)listViewEx5).Items.Clear();
			((ListView)listViewEx6).Items.Clear();
			((ListView)listViewEx7).Items.Clear();
			((ListView)listViewEx8).Items.Clear();
			((ListView)listViewEx9).Items.Clear();
			// One DataSqlLite_tiku instance serves all nine queries, and dataTable is reassigned
			// to each result in turn.
			DataSqlLite_tiku dataSqlLite_tiku = new DataSqlLite_tiku();
			DataTable dataTable = dataSqlLite_tiku.GetDataTable("SELECT * FROM 题目 where 类型='1'");
			// With no rows the list stays empty after the clear above, but its columns are still
			// resized.
			if (dataTable.Rows.Count != 0)
			{
				// The counter runs from 1 to Count and reads row i - 1, so each row is visited
				// once, in table order; with 3 rows it reads rows 0, 1 and 2.
				for (int i = 1; i <= dataTable.Rows.Count; i++)
				{
					ListViewItem listViewItem = new ListViewItem();
					// 序号 becomes the item's Text, which the ItemChecked handlers later copy into
					// the rtb_ boxes.
					listViewItem.Text = dataTable.Rows[i - 1]["序号"].ToString();
					listViewItem.SubItems.Add(dataTable.Rows[i - 1]["内容"].ToString());
					// Single-choice rows carry four option sub-items, A to D, after 内容.
					listViewItem.SubItems.Add(dataTable.Rows[i - 1]["A"].ToString());
					listViewItem.SubItems.Add(dataTable.Rows[i - 1]["B"].ToString());
					listViewItem.SubItems.Add(dataTable.Rows[i - 1]["C"].ToString());
					listViewItem.SubItems.Add(dataTable.Rows[i - 1]["D"].ToString());
					((ListView)listViewEx1).Items.Add(listViewItem);
				}
			}
			((ListView)listViewEx1).AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			dataTable = dataSqlLite_tiku.GetDataTable("SELECT * FROM 题目 where 类型='2'");
			if (dataTable.Rows.Count != 0)
			{
				for (int j = 1; j <= dataTable.Rows.Count; j++)
				{
					ListViewItem listViewItem2 = new ListViewItem();
					listViewItem2.Text = dataTable.Rows[j - 1]["序号"].ToString();
					listViewItem2.SubItems.Add(dataTable.Rows[j - 1]["内容"].ToString());
					listViewItem2.SubItems.Add(dataTable.Rows[j - 1]["A"].ToString());
					listViewItem2.SubItems.Add(dataTable.Rows[j - 1]["B"].ToString());
					listViewItem2.SubItems.Add(dataTable.Rows[j - 1]["C"].ToString());
					listViewItem2.SubItems.Add(dataTable.Rows[j - 1]["D"].ToString());
					// Multiple-choice rows add options E and F, giving six option columns in all.
					listViewItem2.SubItems.Add(dataTable.Rows[j - 1]["E"].ToString());
					listViewItem2.SubItems.Add(dataTable.Rows[j - 1]["F"].ToString());
					((ListView)listViewEx2).Items.Add(listViewItem2);
				}
			}
			((ListView)listViewEx2).AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			dataTable = dataSqlLite_tiku.GetDataTable("SELECT * FROM 题目 where 类型='3'");
			if (dataTable.Rows.Count != 0)
			{
				for (int k = 1; k <= dataTable.Rows.Count; k++)
				{
					ListViewItem listViewItem3 = new ListViewItem();
					// Types 3 to 9 show only 序号 and 内容, with no option columns.
					listViewItem3.Text = dataTable.Rows[k - 1]["序号"].ToString();
					listViewItem3.SubItems.Add(dataTable.Rows[k - 1]["内容"].ToString());
					((ListView)listViewEx3).Items.Add(listViewItem3);
				}
			}
			((ListView)listViewEx3).AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			dataTable = dataSqlLite_tiku.GetDataTable("SELECT * FROM 题目 where 类型='4'");
			if (dataTable.Rows.Count != 0)
			{
				for (int l = 1; l <= dataTable.Rows.Count; l++)
				{
					ListViewItem listViewItem4 = new ListViewItem();
					listViewItem4.Text = dataTable.Rows[l - 1]["序号"].ToString();
					listViewItem4.SubItems.Add(dataTable.Rows[l - 1]["内容"].ToString());
					((ListView)listViewEx4).Items.Add(listViewItem4);
				}
			}
			((ListView)listViewEx4).AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			dataTable = dataSqlLite_tiku.GetDataTable("SELECT * FROM 题目 where 类型='5'");
			if (dataTable.Rows.Count != 0)
			{
				for (int m = 1; m <= dataTable.Rows.Count; m++)
				{
					ListViewItem listViewItem5 = new ListViewItem();
					listViewItem5.Text = dataTable.Rows[m - 1]["序号"].ToString();
					listViewItem5.SubItems.Add(dataTable.Rows[m - 1]["内容"].ToString());
					((ListView)listViewEx5).Items.Add(listViewItem5);
				}
			}
			((ListView)listViewEx5).AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			dataTable = dataSqlLite_tiku.GetDataTable("SELECT * FROM 题目 where 类型='6'");
			if (dataTable.Rows.Count != 0)
			{
				for (int n = 1; n <= dataTable.Rows.Count; n++)
				{
					ListViewItem listViewItem6 = new ListViewItem();
					listViewItem6.Text = dataTable.Rows[n - 1]["序号"].ToString();
					listViewItem6.SubItems.Add(dataTable.Rows[n - 1]["内容"].ToString());
					((ListView)listViewEx6).Items.Add(listViewItem6);
				}
			}
			((ListView)listViewEx6).AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			dataTable = dataSqlLite_tiku.GetDataTable("SELECT * FROM 题目 where 类型='7'");
			if (dataTable.Rows.Count != 0)
			{
				for (int num = 1; num <= dataTable.Rows.Count; num++)
				{
					ListViewItem listViewItem7 = new ListViewItem();
					listViewItem7.Text = dataTable.Rows[num - 1]["序号"].ToString();
					listViewItem7.SubItems.Add(dataTable.Rows[num - 1]["内容"].ToString());
					((ListView)listViewEx7).Items.Add(listViewItem7);
				}
			}
			((ListView)listViewEx7).AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			dataTable = dataSqlLite_tiku.GetDataTable("SELECT * FROM 题目 where 类型='8'");
			if (dataTable.Rows.Count != 0)
			{
				for (int num2 = 1; num2 <= dataTable.Rows.Count; num2++)
				{
					ListViewItem listViewItem8 = new ListViewItem();
					listViewItem8.Text = dataTable.Rows[num2 - 1]["序号"].ToString();
					listViewItem8.SubItems.Add(dataTable.Rows[num2 - 1]["内容"].ToString());
					((ListView)listViewEx8).Items.Add(listViewItem8);
				}
			}
			((ListView)listViewEx8).AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			dataTable = dataSqlLite_tiku.GetDataTable("SELECT * FROM 题目 where 类型='9'");
			if (dataTable.Rows.Count != 0)
			{
				for (int num3 = 1; num3 <= dataTable.Rows.Count; num3++)
				{
					ListViewItem listViewItem9 = new ListViewItem();
					listViewItem9.Text = dataTable.Rows[num3 - 1]["序号"].ToString();
					listViewItem9.SubItems.Add(dataTable.Rows[num3 - 1]["内容"].ToString());
					((ListView)listViewEx9).Items.Add(listViewItem9);
				}
			}
			((ListView)listViewEx9).AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
		}

		/// <summary>
		/// Recomputes the paper total from all nine count-and-score pairs and writes it to txt_zf.
		/// Each ItemChecked and score TextChanged handler here calls it, so the total follows both
		/// ticks and scores.
		/// </summary>
		private void 总分()
		{
			// While a score box is empty or not a number, the total waits: that box's TextChanged
			// recomputes it once the box holds a number again.
			// For example, 5 single-choice at 2 points plus 3 multiple-choice at 4 points, with
			// all others at 0, gives 5×2 + 3×4 = 22.
			if (new Control[] { txt_dx, txt_ddx, txt_pd, txt_tk, txt_jd, txt_wd, txt_ls, txt_js, txt_fx }.Any(t => !int.TryParse(t.Text, out int _)))
			{
				return;
			}
			// Each term is ticked count times per-question score, so a type with nothing ticked
			// adds 0 whatever its score box holds.
			int num = Convert.ToInt32(SingleChoiceCount) * Convert.ToInt32(txt_dx.Text) + Convert.ToInt32(MultipleChoiceCount) * Convert.ToInt32(txt_ddx.Text) + Convert.ToInt32(TrueFalseCount) * Convert.ToInt32(txt_pd.Text) + Convert.ToInt32(FillBlankCount) * Convert.ToInt32(txt_tk.Text) + Convert.ToInt32(ShortAnswerCount) * Convert.ToInt32(txt_jd.Text) + Convert.ToInt32(QuestionAnswerCount) * Convert.ToInt32(txt_wd.Text) + Convert.ToInt32(DiscussionCount) * Convert.ToInt32(txt_ls.Text) + Convert.ToInt32(CalculationCount) * Convert.ToInt32(txt_js.Text) + Convert.ToInt32(AnalysisCount) * Convert.ToInt32(txt_fx.Text);
			txt_zf.Text = num.ToString();
		}

		/// <summary>
		/// Runs when the form is first displayed, so the nine queries run after the window appears,
		/// not in the constructor.
		/// </summary>
		private void FrmRGZuJuan_Shown(object sender, EventArgs e)
		{
			// btn_bc and btn_dc are disabled only when PassValue.注册版 equals "0"; other values
			// leave them as the designer set them.
			if (PassValue.注册版 == "0")
			{
				btn_bc.Enabled = false;
				btn_dc.Enabled = false;
			}
			((BaseItem)labelItem1).Text = "单选题：  0 题，每题 0 分，共 0 分";
			((BaseItem)labelItem2).Text = "多选题：  0 题，每题 0 分，共 0 分";
			((BaseItem)labelItem3).Text = "判断题：  0 题，每题 0 分，共 0 分";
			((BaseItem)labelItem4).Text = "填空题：  0 题，每题 0 分，共 0 分";
			((BaseItem)labelItem5).Text = "简答题：  0 题，每题 0 分，共 0 分";
			((BaseItem)labelItem6).Text = "问答题：  0 题，每题 0 分，共 0 分";
			((BaseItem)labelItem7).Text = "论述题：  0 题，每题 0 分，共 0 分";
			((BaseItem)labelItem8).Text = "计算题：  0 题，每题 0 分，共 0 分";
			((BaseItem)labelItem9).Text = "分析题：  0 题，每题 0 分，共 0 分";
			// The summary lines are set to zero counts and scores before the lists load, so each
			// type starts at "0 题，每题 0 分，共 0 分".
			刷新列表();
		}

		/// <summary>
		/// Fires for each item whose tick changes. The type's state is recomputed from CheckedItems
		/// as a whole rather than adjusted by one, so the result does not depend on how many events
		/// arrive.
		/// </summary>
		private void listViewEx1_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			FrmRGZuJuan frmRGZuJuan = this;
			int count = ((ListView)listViewEx1).CheckedItems.Count;
			// The count is stored as a string, like the other count fields, and 总分 and the summary
			// line parse it back with Convert.ToInt32.
			frmRGZuJuan.SingleChoiceCount = count.ToString();
			总分();
			// The box is emptied and rebuilt each time; with rows 3 and 7 ticked it reads "3,7,"
			// with a trailing comma.
			rtb_dx.Text = "";
			for (int i = 0; i < ((ListView)listViewEx1).CheckedItems.Count; i++)
			{
				if (((ListView)listViewEx1).CheckedItems[i].Checked)
				{
					Control obj = (Control)rtb_dx;
					obj.Text = obj.Text + ((ListView)listViewEx1).CheckedItems[i].Text + ",";
				}
			}
			// With the score box empty, the count, total and ticked list above are still updated;
			// only the summary line, which needs the score, waits for it.
			if (txt_dx.Text == "")
			{
				// This prompt appears on every tick change while txt_dx is empty.
				MessageBox.Show("请填写单选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			LabelItem obj2 = labelItem1;
			// The seven pieces join into the summary line, and slots 3 and 5 are filled below; for
			// 4 ticked at 2 points the result is "单选题：  4 题，每题 2 分，共 8 分".
			string[] array = new string[7] { "单选题：  ", SingleChoiceCount, " 题，每题 ", null, null, null, null };
			array[3] = txt_dx.Text;
			array[4] = " 分，共 ";
			// count is reused here to hold the subtotal, not the ticked count.
			count = Convert.ToInt32(SingleChoiceCount) * Convert.ToInt32(txt_dx.Text);
			array[5] = count.ToString();
			array[6] = " 分";
			((BaseItem)obj2).Text = string.Concat(array);
		}

		/// <summary>
		/// Lets only the digits 0 to 9 and backspace through from the keyboard. Any other key, such
		/// as '-' or '.', is swallowed by setting Handled, so typed scores are whole numbers with
		/// no sign.
		/// </summary>
		private void txt_dx_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				char keyChar = e.KeyChar;
				if (keyChar < '0' || keyChar > '9')
				{
					if (keyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Runs on every edit of txt_dx, including the one that empties it, so deleting the last
		/// digit shows the prompt.
		/// </summary>
		private void txt_dx_TextChanged(object sender, EventArgs e)
		{
			if (txt_dx.Text == "")
			{
				MessageBox.Show("请填写单选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			LabelItem obj = labelItem1;
			string[] array = new string[7] { "单选题：  ", SingleChoiceCount, " 题，每题 ", null, null, null, null };
			array[3] = txt_dx.Text;
			array[4] = " 分，共 ";
			// With nothing ticked the count is "0", so the subtotal shows 0.
			int count = Convert.ToInt32(SingleChoiceCount) * Convert.ToInt32(txt_dx.Text);
			array[5] = count.ToString();
			array[6] = " 分";
			((BaseItem)obj).Text = string.Concat(array);
			// The total is refreshed after the label; the two updates do not depend on each other.
			总分();
		}

		/// <summary>
		/// Same flow as listViewEx1_ItemChecked, feeding MultipleChoiceCount, rtb_ddx and
		/// labelItem2.
		/// </summary>
		private void listViewEx2_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			FrmRGZuJuan frmRGZuJuan = this;
			int count = ((ListView)listViewEx2).CheckedItems.Count;
			frmRGZuJuan.MultipleChoiceCount = count.ToString();
			总分();
			rtb_ddx.Text = "";
			for (int i = 0; i < ((ListView)listViewEx2).CheckedItems.Count; i++)
			{
				if (((ListView)listViewEx2).CheckedItems[i].Checked)
				{
					Control obj = (Control)rtb_ddx;
					obj.Text = obj.Text + ((ListView)listViewEx2).CheckedItems[i].Text + ",";
				}
			}
			// With the score box empty, the count, total and ticked list above are still updated;
			// only the summary line, which needs the score, waits for it.
			if (txt_ddx.Text == "")
			{
				// The prompt asks for the multiple-choice score and appears on each tick change
				// while txt_ddx is empty.
				MessageBox.Show("请填写多选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			LabelItem obj2 = labelItem2;
			string[] array = new string[7] { "多选题：  ", MultipleChoiceCount, " 题，每题 ", null, null, null, null };
			array[3] = txt_ddx.Text;
			array[4] = " 分，共 ";
			// For 3 ticked at 4 points the subtotal is 12.
			count = Convert.ToInt32(MultipleChoiceCount) * Convert.ToInt32(txt_ddx.Text);
			array[5] = count.ToString();
			array[6] = " 分";
			((BaseItem)obj2).Text = string.Concat(array);
		}

		/// <summary>
		/// Mirrors txt_dx_TextChanged for txt_ddx and labelItem2, including the prompt when the box
		/// is emptied.
		/// </summary>
		private void txt_ddx_TextChanged(object sender, EventArgs e)
		{
			if (txt_ddx.Text == "")
			{
				MessageBox.Show("请填写多选分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			LabelItem obj = labelItem2;
			string[] array = new string[7] { "多选题：  ", MultipleChoiceCount, " 题，每题 ", null, null, null, null };
			array[3] = txt_ddx.Text;
			array[4] = " 分，共 ";
			int count = Convert.ToInt32(MultipleChoiceCount) * Convert.ToInt32(txt_ddx.Text);
			array[5] = count.ToString();
			array[6] = " 分";
			((BaseItem)obj).Text = string.Concat(array);
			总分();
		}

		/// <summary>
		/// Same digit-and-backspace filter as txt_dx_KeyPress, applied to txt_ddx.
		/// </summary>
		private void txt_ddx_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				char keyChar = e.KeyChar;
				if (keyChar < '0' || keyChar > '9')
				{
					if (keyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same flow as listViewEx1_ItemChecked, feeding TrueFalseCount, rtb_pd and labelItem3.
		/// </summary>
		private void listViewEx3_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			FrmRGZuJuan frmRGZuJuan = this;
			int count = ((ListView)listViewEx3).CheckedItems.Count;
			frmRGZuJuan.TrueFalseCount = count.ToString();
			总分();
			rtb_pd.Text = "";
			for (int i = 0; i < ((ListView)listViewEx3).CheckedItems.Count; i++)
			{
				if (((ListView)listViewEx3).CheckedItems[i].Checked)
				{
					Control obj = (Control)rtb_pd;
					obj.Text = obj.Text + ((ListView)listViewEx3).CheckedItems[i].Text + ",";
				}
			}
			// With the score box empty, the count, total and ticked list above are still updated;
			// only the summary line, which needs the score, waits for it.
			if (txt_pd.Text == "")
			{
				// The prompt asks for the true/false score while txt_pd is empty.
				MessageBox.Show("请填写判断分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			LabelItem obj2 = labelItem3;
			string[] array = new string[7] { "判断题：  ", TrueFalseCount, " 题，每题 ", null, null, null, null };
			array[3] = txt_pd.Text;
			array[4] = " 分，共 ";
			// For 10 ticked at 1 point the subtotal is 10.
			count = Convert.ToInt32(TrueFalseCount) * Convert.ToInt32(txt_pd.Text);
			array[5] = count.ToString();
			array[6] = " 分";
			((BaseItem)obj2).Text = string.Concat(array);
		}

		/// <summary>
		/// Mirrors txt_dx_TextChanged for txt_pd and labelItem3, then refreshes the total.
		/// </summary>
		private void txt_pd_TextChanged(object sender, EventArgs e)
		{
			if (txt_pd.Text == "")
			{
				MessageBox.Show("请填写判断分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			LabelItem obj = labelItem3;
			string[] array = new string[7] { "判断题：  ", TrueFalseCount, " 题，每题 ", null, null, null, null };
			array[3] = txt_pd.Text;
			array[4] = " 分，共 ";
			int count = Convert.ToInt32(TrueFalseCount) * Convert.ToInt32(txt_pd.Text);
			array[5] = count.ToString();
			array[6] = " 分";
			((BaseItem)obj).Text = string.Concat(array);
			总分();
		}

		/// <summary>
		/// Same digit-and-backspace filter as txt_dx_KeyPress, applied to txt_pd.
		/// </summary>
		private void txt_pd_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				char keyChar = e.KeyChar;
				if (keyChar < '0' || keyChar > '9')
				{
					if (keyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same flow as listViewEx1_ItemChecked, feeding FillBlankCount, rtb_tk and labelItem4.
		/// </summary>
		private void listViewEx4_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			FrmRGZuJuan frmRGZuJuan = this;
			int count = ((ListView)listViewEx4).CheckedItems.Count;
			frmRGZuJuan.FillBlankCount = count.ToString();
			总分();
			rtb_tk.Text = "";
			for (int i = 0; i < ((ListView)listViewEx4).CheckedItems.Count; i++)
			{
				if (((ListView)listViewEx4).CheckedItems[i].Checked)
				{
					Control obj = (Control)rtb_tk;
					obj.Text = obj.Text + ((ListView)listViewEx4).CheckedItems[i].Text + ",";
				}
			}
			// With the score box empty, the count, total and ticked list above are still updated;
			// only the summary line, which needs the score, waits for it.
			if (txt_tk.Text == "")
			{
				// The prompt asks for the fill-in-the-blank score while txt_tk is empty.
				MessageBox.Show("请填写填空分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			LabelItem obj2 = labelItem4;
			string[] array = new string[7] { "填空题：  ", FillBlankCount, " 题，每题 ", null, null, null, null };
			array[3] = txt_tk.Text;
			array[4] = " 分，共 ";
			// For 6 ticked at 3 points the subtotal is 18.
			count = Convert.ToInt32(FillBlankCount) * Convert.ToInt32(txt_tk.Text);
			array[5] = count.ToString();
			array[6] = " 分";
			((BaseItem)obj2).Text = string.Concat(array);
		}

		/// <summary>
		/// Mirrors txt_dx_TextChanged for txt_tk and labelItem4, then refreshes the total.
		/// </summary>
		private void txt_tk_TextChanged(object sender, EventArgs e)
		{
			if (txt_tk.Text == "")
			{
				MessageBox.Show("请填写填空分值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			LabelItem obj = labelItem4;
			string[] array = new string[7] { "填空题：  ", FillBlankCount, " 题，每题 ", null, null, null, null };
			array[3] = txt_tk.Text;
			array[4] = " 分，共 ";
			int count = Convert.ToInt32(FillBlankCount) * Convert.ToInt32(txt_tk.Text);
			array[5] = count.ToString();
			array[6] = " 分";
			((BaseItem)obj).Text = string.Concat(array);
			总分();
		}

		/// <summary>
		/// Same digit-and-backspace filter as txt_dx_KeyPress, applied to txt_tk.
		/// </summary>
		private void txt_tk_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				char keyChar = e.KeyChar;
				if (keyChar < '0' || keyChar > '9')
				{
					if (keyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}

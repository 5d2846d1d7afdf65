/*
 * Holds the exam-setup form's controls and state, and the handlers that turn per-type question
 * counts and per-question scores into subtotals and a paper total. For each of nine question
 * types, a Count and a Score IntegerInput feed one subtotal label. Every change recomputes that
 * subtotal, then 总分 re-adds all nine labels into txt_zf, then the raw input text is copied into a
 * PassValue static field. Count changes are first checked against the number shown on that type's
 * bank label. Two expandable panels are kept in opposite states and re-centred inside panelEx0,
 * and the type checkboxes show or hide their settings panels, using flag to hide every other panel
 * on the first check.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace GALDAVEL
{
	public partial class ExamForm : Form
	{
		private IContainer components;

		/// <summary>
		/// One two-dimensional string table per question type, matching the nine Count and Score
		/// pairs below; the handlers here neither read nor write them.
		/// </summary>
		private string[,] SingleChoiceRows;

		private string[,] MultipleChoiceRows;

		private string[,] TrueFalseRows;

		private string[,] FillBlankRows;

		private string[,] ShortAnswerRows;

		private string[,] QuestionAnswerRows;

		private string[,] DiscussionRows;

		private string[,] CalculationRows;

		private string[,] AnalysisRows;

		private PanelEx panelEx0;

		private ExpandablePanel expandablePanel2;

		private GroupPanel groupPanel1;

		private LabelX labelX33;

		private LabelX labelX32;

		private TextBoxX txt_time;

		private LabelX labelX31;

		private LabelX labelX30;

		private TextBoxX txt_name;

		private LabelX labelX29;

		private CheckBoxX checkBoxX9;

		private CheckBoxX checkBoxX8;

		private CheckBoxX checkBoxX7;

		private CheckBoxX checkBoxX6;

		private CheckBoxX checkBoxX5;

		private CheckBoxX checkBoxX4;

		private CheckBoxX checkBoxX3;

		private CheckBoxX checkBoxX2;

		private CheckBoxX checkBoxX1;

		private ExpandablePanel expandablePanel1;

		private ButtonX btn_zdy;

		private ButtonX btn_jrks;

		private ComboBoxEx comboBoxEx1;

		private LabelX labelX1;

		private Slider slider1;

		private Slider slider2;

		private PanelEx panelEx10;

		private ButtonX btn_ksks;

		private TextBoxX txt_zf;

		private LabelX labelX35;

		private LabelX labelX34;

		private PanelEx panelEx9;

		private LabelX lbl_fxzf;

		private IntegerInput AnalysisScore;

		private IntegerInput AnalysisCount;

		private LabelX labelX40;

		private LabelX labelX41;

		private LabelX labelX42;

		private ReflectionLabel AnalysisBankLabel;

		private ReflectionLabel reflectionLabel9;

		private PanelEx panelEx8;

		private LabelX lbl_jszf;

		private IntegerInput CalculationScore;

		private IntegerInput CalculationCount;

		private LabelX labelX36;

		private LabelX labelX37;

		private LabelX labelX38;

		private ReflectionLabel CalculationBankLabel;

		private ReflectionLabel reflectionLabel8;

		private PanelEx panelEx7;

		private LabelX lbl_lszf;

		private IntegerInput DiscussionScore;

		private IntegerInput DiscussionCount;

		private LabelX labelX26;

		private LabelX labelX27;

		private LabelX labelX28;

		private ReflectionLabel DiscussionBankLabel;

		private ReflectionLabel reflectionLabel7;

		private PanelEx panelEx6;

		private LabelX lbl_wdzf;

		private IntegerInput QuestionAnswerScore;

		private IntegerInput QuestionAnswerCount;

		private LabelX labelX22;

		private LabelX labelX23;

		private LabelX labelX24;

		private ReflectionLabel QuestionAnswerBankLabel;

		private ReflectionLabel reflectionLabel6;

		private PanelEx panelEx5;

		private LabelX lbl_jdzf;

		private IntegerInput ShortAnswerScore;

		private IntegerInput ShortAnswerCount;

		private LabelX labelX18;

		private LabelX labelX19;

		private LabelX labelX20;

		private ReflectionLabel ShortAnswerBankLabel;

		private ReflectionLabel reflectionLabel5;

		private PanelEx panelEx4;

		private LabelX lbl_tkzf;

		private IntegerInput FillBlankScore;

		private IntegerInput FillBlankCount;

		private LabelX labelX14;

		private LabelX labelX15;

		private LabelX labelX16;

		private ReflectionLabel FillBlankBankLabel;

		private ReflectionLabel reflectionLabel4;

		private PanelEx panelEx3;

		private LabelX lbl_pdzf;

		private IntegerInput TrueFalseScore;

		private IntegerInput TrueFalseCount;

		private LabelX labelX10;

		private LabelX labelX11;

		private LabelX labelX12;

		private ReflectionLabel TrueFalseBankLabel;

		private ReflectionLabel reflectionLabel3;

		private PanelEx panelEx2;

		private LabelX lbl_ddxzf;

		private IntegerInput MultipleChoiceScore;

		private IntegerInput MultipleChoiceCount;

		private LabelX labelX6;

		private LabelX labelX7;

		private LabelX labelX8;

		private ReflectionLabel MultipleChoiceBankLabel;

		private ReflectionLabel reflectionLabel2;

		private PanelEx panelEx1;

		/// <summary>
		/// Subtotal for this type, held as text; 总分 parses it with Convert.ToInt32, so it must hold
		/// an integer string before any count or score handler runs.
		/// </summary>
		private LabelX lbl_dxzf;

		private IntegerInput SingleChoiceScore;

		private IntegerInput SingleChoiceCount;

		/// <summary>
		/// Its Text is parsed as the upper limit for SingleChoiceCount and is copied into the count
		/// when that limit is exceeded.
		/// </summary>
		private ReflectionLabel SingleChoiceBankLabel;

		private LabelX labelX4;

		private LabelX labelX3;

		private LabelX labelX2;

		private ReflectionLabel reflectionLabel1;

		private ButtonX btn_muban;

		private ButtonX btn_ksxz;

		private PictureBox pic_shuaxin;

		private PanelEx pl_loading;

		private LabelX labelX9;

		private PictureBox pictureBox7;

		/// <summary>
		/// Static, so the nine bank counts are shared by every ExamForm instance and can be read
		/// without one.
		/// </summary>
		public static int BankSingleChoiceCount;

		public static int BankMultipleChoiceCount;

		public static int BankTrueFalseCount;

		public static int BankFillBlankCount;

		public static int BankShortAnswerCount;

		public static int BankQuestionAnswerCount;

		public static int BankDiscussionCount;

		public static int BankCalculationCount;

		public static int BankAnalysisCount;

		private BackgroundWorker backgroundWorker1;

		private BackgroundWorker backgroundWorker2;

		/// <summary>
		/// Created together with the form, so each ExamForm owns its own instance.
		/// </summary>
		private OpaqueCommand cmd = new OpaqueCommand();

		/// <summary>
		/// Becomes "1" the first time any type checkbox is checked, and that branch then hides
		/// every other settings panel. Later checks only show their own panel, and nothing in these
		/// handlers sets flag back to "0".
		/// </summary>
		private string flag = "0";

        public ExamForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Clicking the label replaces whatever is in txt_name with a name built from the local
		/// time of the click.
		/// </summary>
		private void labelX30_Click(object sender, EventArgs e)
		{
			DateTime now = System.DateTime.Now;
			// "HH" is the 24-hour clock, so 14:05:09 is written as 14:05:09.
			// The resulting name also contains a comma and colons.
			this.txt_name.Text = "考试_" + now.ToString("yyyy-MM-dd,HH:mm:ss");
		}
		/// <summary>
		/// Re-adds all nine subtotal labels and shows the sum in txt_zf, so the total reflects
		/// whichever subtotal was just changed.
		/// </summary>
		private void 总分()
		{
			// Convert.ToInt32 throws FormatException on an empty or non-numeric label, so one bad
			// label stops the whole total. The sum is taken as int, so the nine labels together
			// must stay within int range.
			int num = System.Convert.ToInt32(this.lbl_dxzf.Text) + System.Convert.ToInt32(this.lbl_ddxzf.Text) + System.Convert.ToInt32(this.lbl_pdzf.Text) + System.Convert.ToInt32(this.lbl_tkzf.Text) + System.Convert.ToInt32(this.lbl_jdzf.Text) + System.Convert.ToInt32(this.lbl_wdzf.Text) + System.Convert.ToInt32(this.lbl_lszf.Text) + System.Convert.ToInt32(this.lbl_jszf.Text) + System.Convert.ToInt32(this.lbl_fxzf.Text);
			this.txt_zf.Text = num.ToString();
		}
		private void SingleChoiceCount_ValueChanged(object sender, EventArgs e)
		{
			// Both sides are parsed from control text, so a count of 25 against a bank label of 20
			// fails this test.
			if (System.Convert.ToInt32(this.SingleChoiceCount.Text) > System.Convert.ToInt32(this.SingleChoiceBankLabel.Text))
			{
				System.Windows.Forms.MessageBox.Show("数量超出题库题目数量!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				// For a bank of 20 and a count of 25, a message is shown, the count text is set to
				// 20, and the method returns. The subtotal, total and PassValue are updated only
				// on a run where the count is within the bank.
				this.SingleChoiceCount.Text = this.SingleChoiceBankLabel.Text;
				return;
			}
			// For example, a count of 10 and a score of 2 give a subtotal of 20. With the default
			// unchecked arithmetic, a product beyond int range wraps instead of failing.
			this.lbl_dxzf.Text = (System.Convert.ToInt32(this.SingleChoiceCount.Text) * System.Convert.ToInt32(this.SingleChoiceScore.Text)).ToString();
			// Must come after the subtotal update, because 总分 reads the label that was just
			// written.
			this.总分();
			// Stores the text as typed rather than a number; any reader of PassValue has to parse
			// it again.
			PassValue.单选数量 = this.SingleChoiceCount.Text;
		}
		/// <summary>
		/// Unlike the count handler, there is no upper limit here: any score is multiplied by the
		/// current count and passed on.
		/// </summary>
		private void SingleChoiceScore_ValueChanged(object sender, EventArgs e)
		{
			this.lbl_dxzf.Text = (System.Convert.ToInt32(this.SingleChoiceCount.Text) * System.Convert.ToInt32(this.SingleChoiceScore.Text)).ToString();
			this.总分();
			PassValue.单选分值 = this.SingleChoiceScore.Text;
		}
		/// <summary>
		/// Same steps as the single-choice count handler, against MultipleChoiceBankLabel and
		/// lbl_ddxzf.
		/// </summary>
		private void MultipleChoiceCount_ValueChanged(object sender, EventArgs e)
		{
			if (System.Convert.ToInt32(this.MultipleChoiceCount.Text) > System.Convert.ToInt32(this.MultipleChoiceBankLabel.Text))
			{
				System.Windows.Forms.MessageBox.Show("数量超出题库题目数量!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.MultipleChoiceCount.Text = this.MultipleChoiceBankLabel.Text;
				return;
			}
			this.lbl_ddxzf.Text = (System.Convert.ToInt32(this.MultipleChoiceCount.Text) * System.Convert.ToInt32(this.MultipleChoiceScore.Text)).ToString();
			this.总分();
			PassValue.多选数量 = this.MultipleChoiceCount.Text;
		}
		private void MultipleChoiceScore_ValueChanged(object sender, EventArgs e)
		{
			this.lbl_ddxzf.Text = (System.Convert.ToInt32(this.MultipleChoiceCount.Text) * System.Convert.ToInt32(this.MultipleChoiceScore.Text)).ToString();
			this.总分();
			PassValue.多选分值 = this.MultipleChoiceScore.Text;
		}
		/// <summary>
		/// True/false count: limit check against its bank label, then lbl_pdzf, the total, and
		/// PassValue.判断数量.
		/// </summary>
		private void TrueFalseCount_ValueChanged(object sender, EventArgs e)
		{
			if (System.Convert.ToInt32(this.TrueFalseCount.Text) > System.Convert.ToInt32(this.TrueFalseBankLabel.Text))
			{
				System.Windows.Forms.MessageBox.Show("数量超出题库题目数量!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.TrueFalseCount.Text = this.TrueFalseBankLabel.Text;
				return;
			}
			this.lbl_pdzf.Text = (System.Convert.ToInt32(this.TrueFalseCount.Text) * System.Convert.ToInt32(this.TrueFalseScore.Text)).ToString();
			this.总分();
			PassValue.判断数量 = this.TrueFalseCount.Text;
		}
		private void TrueFalseScore_ValueChanged(object sender, EventArgs e)
		{
			this.lbl_pdzf.Text = (System.Convert.ToInt32(this.TrueFalseCount.Text) * System.Convert.ToInt32(this.TrueFalseScore.Text)).ToString();
			this.总分();
			PassValue.判断分值 = this.TrueFalseScore.Text;
		}
		/// <summary>
		/// Fill-in-the-blank count, checked against FillBlankBankLabel before lbl_tkzf and the
		/// total are updated.
		/// </summary>
		private void FillBlankCount_ValueChanged(object sender, EventArgs e)
		{
			if (System.Convert.ToInt32(this.FillBlankCount.Text) > System.Convert.ToInt32(this.FillBlankBankLabel.Text))
			{
				System.Windows.Forms.MessageBox.Show("数量超出题库题目数量!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.FillBlankCount.Text = this.FillBlankBankLabel.Text;
				return;
			}
			this.lbl_tkzf.Text = (System.Convert.ToInt32(this.FillBlankCount.Text) * System.Convert.ToInt32(this.FillBlankScore.Text)).ToString();
			this.总分();
			PassValue.填空数量 = this.FillBlankCount.Text;
		}
		private void FillBlankScore_ValueChanged(object sender, EventArgs e)
		{
			this.lbl_tkzf.Text = (System.Convert.ToInt32(this.FillBlankCount.Text) * System.Convert.ToInt32(this.FillBlankScore.Text)).ToString();
			this.总分();
			PassValue.填空分值 = this.FillBlankScore.Text;
		}
		private void ShortAnswerCount_ValueChanged(object sender, EventArgs e)
		{
			if (System.Convert.ToInt32(this.ShortAnswerCount.Text) > System.Convert.ToInt32(this.ShortAnswerBankLabel.Text))
			{
				System.Windows.Forms.MessageBox.Show("数量超出题库题目数量!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.ShortAnswerCount.Text = this.ShortAnswerBankLabel.Text;
				return;
			}
			this.lbl_jdzf.Text = (System.Convert.ToInt32(this.ShortAnswerCount.Text) * System.Convert.ToInt32(this.ShortAnswerScore.Text)).ToString();
			this.总分();
			PassValue.简答数量 = this.ShortAnswerCount.Text;
		}
		private void ShortAnswerScore_ValueChanged(object sender, EventArgs e)
		{
			this.lbl_jdzf.Text = (System.Convert.ToInt32(this.ShortAnswerCount.Text) * System.Convert.ToInt32(this.ShortAnswerScore.Text)).ToString();
			this.总分();
			PassValue.简答分值 = this.ShortAnswerScore.Text;
		}
		/// <summary>
		/// Question-answer count; an over-limit value is reset to the bank label text and the
		/// subtotal is left as it was.
		/// </summary>
		private void QuestionAnswerCount_ValueChanged(object sender, EventArgs e)
		{
			if (System.Convert.ToInt32(this.QuestionAnswerCount.Text) > System.Convert.ToInt32(this.QuestionAnswerBankLabel.Text))
			{
				System.Windows.Forms.MessageBox.Show("数量超出题库题目数量!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.QuestionAnswerCount.Text = this.QuestionAnswerBankLabel.Text;
				return;
			}
			this.lbl_wdzf.Text = (System.Convert.ToInt32(this.QuestionAnswerCount.Text) * System.Convert.ToInt32(this.QuestionAnswerScore.Text)).ToString();
			this.总分();
			PassValue.问答数量 = this.QuestionAnswerCount.Text;
		}
		private void QuestionAnswerScore_ValueChanged(object sender, EventArgs e)
		{
			this.lbl_wdzf.Text = (System.Convert.ToInt32(this.QuestionAnswerCount.Text) * System.Convert.ToInt32(this.QuestionAnswerScore.Text)).ToString();
			this.总分();
			PassValue.问答分值 = this.QuestionAnswerScore.Text;
		}
		private void DiscussionCount_ValueChanged(object sender, EventArgs e)
		{
			if (System.Convert.ToInt32(this.DiscussionCount.Text) > System.Convert.ToInt32(this.DiscussionBankLabel.Text))
			{
				System.Windows.Forms.MessageBox.Show("数量超出题库题目数量!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.DiscussionCount.Text = this.DiscussionBankLabel.Text;
				return;
			}
			this.lbl_lszf.Text = (System.Convert.ToInt32(this.DiscussionCount.Text) * System.Convert.ToInt32(this.DiscussionScore.Text)).ToString();
			this.总分();
			PassValue.论述数量 = this.DiscussionCount.Text;
		}
		private void DiscussionScore_ValueChanged(object sender, EventArgs e)
		{
			this.lbl_lszf.Text = (System.Convert.ToInt32(this.DiscussionCount.Text) * System.Convert.ToInt32(this.DiscussionScore.Text)).ToString();
			this.总分();
			PassValue.论述分值 = this.DiscussionScore.Text;
		}
		/// <summary>
		/// Calculation count, checked against CalculationBankLabel; lbl_jszf is recomputed only
		/// when it is within that limit.
		/// </summary>
		private void CalculationCount_ValueChanged(object sender, EventArgs e)
		{
			if (System.Convert.ToInt32(this.CalculationCount.Text) > System.Convert.ToInt32(this.CalculationBankLabel.Text))
			{
				System.Windows.Forms.MessageBox.Show("数量超出题库题目数量!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.CalculationCount.Text = this.CalculationBankLabel.Text;
				return;
			}
			this.lbl_jszf.Text = (System.Convert.ToInt32(this.CalculationCount.Text) * System.Convert.ToInt32(this.CalculationScore.Text)).ToString();
			this.总分();
			PassValue.计算数量 = this.CalculationCount.Text;
		}
		private void CalculationScore_ValueChanged(object sender, EventArgs e)
		{
			this.lbl_jszf.Text = (System.Convert.ToInt32(this.CalculationCount.Text) * System.Convert.ToInt32(this.CalculationScore.Text)).ToString();
			this.总分();
			PassValue.计算分值 = this.CalculationScore.Text;
		}
		/// <summary>
		/// Analysis count, the last of the nine: same limit check, then lbl_fxzf, the total, and
		/// PassValue.分析数量.
		/// </summary>
		private void AnalysisCount_ValueChanged(object sender, EventArgs e)
		{
			if (System.Convert.ToInt32(this.AnalysisCount.Text) > System.Convert.ToInt32(this.AnalysisBankLabel.Text))
			{
				System.Windows.Forms.MessageBox.Show("数量超出题库题目数量!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.AnalysisCount.Text = this.AnalysisBankLabel.Text;
				return;
			}
			this.lbl_fxzf.Text = (System.Convert.ToInt32(this.AnalysisCount.Text) * System.Convert.ToInt32(this.AnalysisScore.Text)).ToString();
			this.总分();
			PassValue.分析数量 = this.AnalysisCount.Text;
		}
		/// <summary>
		/// Score changes for analysis questions recompute lbl_fxzf and the total with the current
		/// count, without a limit check.
		/// </summary>
		private void AnalysisScore_ValueChanged(object sender, EventArgs e)
		{
			this.lbl_fxzf.Text = (System.Convert.ToInt32(this.AnalysisCount.Text) * System.Convert.ToInt32(this.AnalysisScore.Text)).ToString();
			this.总分();
			PassValue.分析分值 = this.AnalysisScore.Text;
		}
		/// <summary>
		/// Collapses the first panel, pins it near the top at y = 2, and opens the second panel.
		/// </summary>
		private void btn_zdy_Click(object sender, EventArgs e)
		{
			this.expandablePanel1.Expanded = false;
			this.expandablePanel1.Top = 2;
			this.expandablePanel2.Expanded = true;
		}
		/// <summary>
		/// Together with expandablePanel2_ExpandedChanged, this keeps the two panels in opposite
		/// states: collapsing one expands the other.
		/// </summary>
		private void expandablePanel1_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
		{
			if (!this.expandablePanel1.Expanded)
			{
				this.expandablePanel2.Expanded = true;
				this.expandablePanel1.Top = 2;
				return;
			}
			this.expandablePanel2.Expanded = false;
			// Vertical centring with 26 taken off the height first. With panelEx0 600 high and the
			// panel 300 high, the top is (600 - 26 - 300) / 2 = 137.
			this.expandablePanel1.Top = (this.panelEx0.Height - 26 - this.expandablePanel1.Height) / 2;
		}
		/// <summary>
		/// Mirrors expandablePanel1_ExpandedChanged. Opening panel 2 collapses panel 1 and moves it
		/// to y = 2; closing panel 2 re-opens panel 1 centred.
		/// </summary>
		private void expandablePanel2_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
		{
			if (this.expandablePanel2.Expanded)
			{
				this.expandablePanel1.Expanded = false;
				this.expandablePanel1.Top = 2;
				return;
			}
			this.expandablePanel1.Expanded = true;
			this.expandablePanel1.Top = (this.panelEx0.Height - 26 - this.expandablePanel1.Height) / 2;
		}
		/// <summary>
		/// Centres both the first expandable panel and the loading panel in panelEx0 once the form
		/// loads, using the same height formula as the expand handlers.
		/// </summary>
		private void ExamForm_Load(object sender, EventArgs e)
		{
			this.expandablePanel1.Top = (this.panelEx0.Height - 26 - this.expandablePanel1.Height) / 2;
			// Integer division truncates, so with widths of 801 and 400 the left edge is 200.
			this.expandablePanel1.Left = (this.panelEx0.Width - this.expandablePanel1.Width) / 2;
			this.pl_loading.Top = (this.panelEx0.Height - 26 - this.pl_loading.Height) / 2;
			this.pl_loading.Left = (this.panelEx0.Width - this.pl_loading.Width) / 2;
		}
		/// <summary>
		/// The reverse of btn_zdy_Click: it re-opens the first panel centred and collapses the
		/// second.
		/// </summary>
		private void btn_ksxz_Click(object sender, EventArgs e)
		{
			this.expandablePanel1.Expanded = true;
			this.expandablePanel2.Expanded = false;
			this.expandablePanel1.Top = (this.panelEx0.Height - 26 - this.expandablePanel1.Height) / 2;
		}
		/// <summary>
		/// Checkbox 1 controls panelEx1. Checking it shows that panel, and the first check also
		/// hides the other eight panels; unchecking only hides panelEx1.
		/// </summary>
		private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxX1.Checked)
			{
				// After the first check, panels for other types that are already shown stay
				// visible alongside this one.
				if (this.flag == "1")
				{
					this.panelEx1.Visible = true;
				}
				else
				{
					// Set before the other panels are hidden, so later checkboxes take the
					// show-only branch.
					this.flag = "1";
					this.panelEx1.Visible = true;
					this.panelEx2.Visible = false;
					this.panelEx3.Visible = false;
					this.panelEx4.Visible = false;
					this.panelEx5.Visible = false;
					this.panelEx6.Visible = false;
					this.panelEx7.Visible = false;
					this.panelEx8.Visible = false;
					this.panelEx9.Visible = false;
				}
			}
			// A separate test rather than an else branch; because Checked is read again,
			// unchecking always ends with this panel hidden.
			if (!this.checkBoxX1.Checked)
			{
				this.panelEx1.Visible = false;
			}
		}
		/// <summary>
		/// Same pattern for checkbox 2 and panelEx2.
		/// </summary>
		private void checkBoxX2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxX2.Checked)
			{
				if (this.flag == "1")
				{
					this.panelEx2.Visible = true;
				}
				else
				{
					this.flag = "1";
					this.panelEx2.Visible = true;
					this.panelEx1.Visible = false;
					this.panelEx3.Visible = false;
					this.panelEx4.Visible = false;
					this.panelEx5.Visible = false;
					this.panelEx6.Visible = false;
					this.panelEx7.Visible = false;
					this.panelEx8.Visible = false;
					this.panelEx9.Visible = false;
				}
			}
			if (!this.checkBoxX2.Checked)
			{
				this.panelEx2.Visible = false;
			}
		}
		/// <summary>
		/// Same pattern for checkbox 3 and panelEx3.
		/// </summary>
		private void checkBoxX3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxX3.Checked)
			{
				if (this.flag == "1")
				{
					this.panelEx3.Visible = true;
				}
				else
				{
					this.flag = "1";
					this.panelEx3.Visible = true;
					this.panelEx1.Visible = false;
					this.panelEx2.Visible = false;
					this.panelEx4.Visible = false;
					this.panelEx5.Visible = false;
					this.panelEx6.Visible = false;
					this.panelEx7.Visible = false;
					this.panelEx8.Visible = false;
					this.panelEx9.Visible = false;
				}
			}
			if (!this.checkBoxX3.Checked)
			{
				this.panelEx3.Visible = false;
			}
		}
		/// <summary>
		/// Same pattern for checkbox 4 and panelEx4.
		/// </summary>
		private void checkBoxX4_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxX4.Checked)
			{
				if (this.flag == "1")
				{
					this.panelEx4.Visible = true;
				}
				else
				{
					this.flag = "1";
					this.panelEx4.Visible = true;
					this.panelEx1.Visible = false;
					this.panelEx2.Visible = false;
					this.panelEx3.Visible = false;
					this.panelEx5.Visible = false;
					this.panelEx6.Visible = false;
					this.panelEx7.Visible = false;
					this.panelEx8.Visible = false;
					this.panelEx9.Visible = false;
				}
			}
			if (!this.checkBoxX4.Checked)
			{
				this.panelEx4.Visible = false;
			}
		}
		/// <summary>
		/// Same pattern for checkbox 5 and panelEx5.
		/// </summary>
		private void checkBoxX5_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxX5.Checked)
			{
				if (this.flag == "1")
				{
					this.panelEx5.Visible = true;
				}
				else
				{
					// The other panels are hidden here in a different order, but it is the same
					// set of eight, so the result is the same.
					this.flag = "1";
					this.panelEx5.Visible = true;
					this.panelEx1.Visible = false;
					this.panelEx3.Visible = false;
					this.panelEx4.Visible = false;
					this.panelEx2.Visible = false;
					this.panelEx6.Visible = false;
					this.panelEx7.Visible = false;
					this.panelEx8.Visible = false;
					this.panelEx9.Visible = false;
				}
			}
			if (!this.checkBoxX5.Checked)
			{
				this.panelEx5.Visible = false;
			}
		}
    }
}

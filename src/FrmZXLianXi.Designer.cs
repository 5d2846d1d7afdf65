namespace GALDAVEL
{
    partial class FrmZXLianXi
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZXLianXi));
            this.panelEx0 = new DevComponents.DotNetBar.PanelEx();
            this.lbl_fx = new DevComponents.DotNetBar.LabelX();
            this.lbl_js = new DevComponents.DotNetBar.LabelX();
            this.lbl_ls = new DevComponents.DotNetBar.LabelX();
            this.lbl_wd = new DevComponents.DotNetBar.LabelX();
            this.lbl_jd = new DevComponents.DotNetBar.LabelX();
            this.lbl_tk = new DevComponents.DotNetBar.LabelX();
            this.lbl_pd = new DevComponents.DotNetBar.LabelX();
            this.lbl_ddx = new DevComponents.DotNetBar.LabelX();
            this.lbl_dx = new DevComponents.DotNetBar.LabelX();
            this.txt_ztl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.iti_fxsl = new DevComponents.Editors.IntegerInput();
            this.iti_jssl = new DevComponents.Editors.IntegerInput();
            this.iti_lssl = new DevComponents.Editors.IntegerInput();
            this.iti_wdsl = new DevComponents.Editors.IntegerInput();
            this.iti_jdsl = new DevComponents.Editors.IntegerInput();
            this.iti_tksl = new DevComponents.Editors.IntegerInput();
            this.iti_pdsl = new DevComponents.Editors.IntegerInput();
            this.iti_ddxsl = new DevComponents.Editors.IntegerInput();
            this.iti_dxsl = new DevComponents.Editors.IntegerInput();
            this.cb_ddx = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btn_lx = new DevComponents.DotNetBar.ButtonX();
            this.cb_fx = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_js = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_ls = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_wd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_jd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_tk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_pd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_dx = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.line15 = new DevComponents.DotNetBar.Controls.Line();
            this.line14 = new DevComponents.DotNetBar.Controls.Line();
            this.line13 = new DevComponents.DotNetBar.Controls.Line();
            this.lbl_tx9 = new System.Windows.Forms.Label();
            this.lbl_tx8 = new System.Windows.Forms.Label();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.btn_fx = new DevComponents.DotNetBar.ButtonX();
            this.btn_js = new DevComponents.DotNetBar.ButtonX();
            this.btn_ls = new DevComponents.DotNetBar.ButtonX();
            this.btn_wd = new DevComponents.DotNetBar.ButtonX();
            this.btn_jd = new DevComponents.DotNetBar.ButtonX();
            this.btn_tk = new DevComponents.DotNetBar.ButtonX();
            this.btn_pd = new DevComponents.DotNetBar.ButtonX();
            this.btn_ddx = new DevComponents.DotNetBar.ButtonX();
            this.btn_dx = new DevComponents.DotNetBar.ButtonX();
            this.lbl_bt6 = new System.Windows.Forms.Label();
            this.lbl_bt4 = new System.Windows.Forms.Label();
            this.lbl_bt2 = new System.Windows.Forms.Label();
            this.lbl_bt1 = new System.Windows.Forms.Label();
            this.lbl_tx7 = new System.Windows.Forms.Label();
            this.lbl_tx6 = new System.Windows.Forms.Label();
            this.lbl_tx5 = new System.Windows.Forms.Label();
            this.lbl_tx4 = new System.Windows.Forms.Label();
            this.lbl_tx3 = new System.Windows.Forms.Label();
            this.lbl_tx2 = new System.Windows.Forms.Label();
            this.lbl_tx1 = new System.Windows.Forms.Label();
            this.line11 = new DevComponents.DotNetBar.Controls.Line();
            this.line10 = new DevComponents.DotNetBar.Controls.Line();
            this.line9 = new DevComponents.DotNetBar.Controls.Line();
            this.line8 = new DevComponents.DotNetBar.Controls.Line();
            this.line7 = new DevComponents.DotNetBar.Controls.Line();
            this.line6 = new DevComponents.DotNetBar.Controls.Line();
            this.line5 = new DevComponents.DotNetBar.Controls.Line();
            this.line4 = new DevComponents.DotNetBar.Controls.Line();
            this.line3 = new DevComponents.DotNetBar.Controls.Line();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.panelEx0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iti_fxsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_jssl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_lssl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_wdsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_jdsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_tksl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_pdsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_ddxsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_dxsl)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx0
            // 
            this.panelEx0.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx0.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx0.Controls.Add(this.lbl_fx);
            this.panelEx0.Controls.Add(this.lbl_js);
            this.panelEx0.Controls.Add(this.lbl_ls);
            this.panelEx0.Controls.Add(this.lbl_wd);
            this.panelEx0.Controls.Add(this.lbl_jd);
            this.panelEx0.Controls.Add(this.lbl_tk);
            this.panelEx0.Controls.Add(this.lbl_pd);
            this.panelEx0.Controls.Add(this.lbl_ddx);
            this.panelEx0.Controls.Add(this.lbl_dx);
            this.panelEx0.Controls.Add(this.txt_ztl);
            this.panelEx0.Controls.Add(this.labelX35);
            this.panelEx0.Controls.Add(this.iti_fxsl);
            this.panelEx0.Controls.Add(this.iti_jssl);
            this.panelEx0.Controls.Add(this.iti_lssl);
            this.panelEx0.Controls.Add(this.iti_wdsl);
            this.panelEx0.Controls.Add(this.iti_jdsl);
            this.panelEx0.Controls.Add(this.iti_tksl);
            this.panelEx0.Controls.Add(this.iti_pdsl);
            this.panelEx0.Controls.Add(this.iti_ddxsl);
            this.panelEx0.Controls.Add(this.iti_dxsl);
            this.panelEx0.Controls.Add(this.cb_ddx);
            this.panelEx0.Controls.Add(this.labelX2);
            this.panelEx0.Controls.Add(this.btn_lx);
            this.panelEx0.Controls.Add(this.cb_fx);
            this.panelEx0.Controls.Add(this.cb_js);
            this.panelEx0.Controls.Add(this.cb_ls);
            this.panelEx0.Controls.Add(this.cb_wd);
            this.panelEx0.Controls.Add(this.cb_jd);
            this.panelEx0.Controls.Add(this.cb_tk);
            this.panelEx0.Controls.Add(this.cb_pd);
            this.panelEx0.Controls.Add(this.cb_dx);
            this.panelEx0.Controls.Add(this.line15);
            this.panelEx0.Controls.Add(this.line14);
            this.panelEx0.Controls.Add(this.line13);
            this.panelEx0.Controls.Add(this.lbl_tx9);
            this.panelEx0.Controls.Add(this.lbl_tx8);
            this.panelEx0.Controls.Add(this.groupPanel2);
            this.panelEx0.Controls.Add(this.lbl_bt6);
            this.panelEx0.Controls.Add(this.lbl_bt4);
            this.panelEx0.Controls.Add(this.lbl_bt2);
            this.panelEx0.Controls.Add(this.lbl_bt1);
            this.panelEx0.Controls.Add(this.lbl_tx7);
            this.panelEx0.Controls.Add(this.lbl_tx6);
            this.panelEx0.Controls.Add(this.lbl_tx5);
            this.panelEx0.Controls.Add(this.lbl_tx4);
            this.panelEx0.Controls.Add(this.lbl_tx3);
            this.panelEx0.Controls.Add(this.lbl_tx2);
            this.panelEx0.Controls.Add(this.lbl_tx1);
            this.panelEx0.Controls.Add(this.line11);
            this.panelEx0.Controls.Add(this.line10);
            this.panelEx0.Controls.Add(this.line9);
            this.panelEx0.Controls.Add(this.line8);
            this.panelEx0.Controls.Add(this.line7);
            this.panelEx0.Controls.Add(this.line6);
            this.panelEx0.Controls.Add(this.line5);
            this.panelEx0.Controls.Add(this.line4);
            this.panelEx0.Controls.Add(this.line3);
            this.panelEx0.Controls.Add(this.line2);
            this.panelEx0.Controls.Add(this.line1);
            this.panelEx0.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx0.Location = new System.Drawing.Point(0, 0);
            this.panelEx0.Name = "panelEx0";
            this.panelEx0.Size = new System.Drawing.Size(1200, 558);
            this.panelEx0.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx0.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx0.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx0.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx0.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx0.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx0.Style.GradientAngle = 90;
            this.panelEx0.TabIndex = 0;
            // 
            // lbl_fx
            // 
            this.lbl_fx.AutoSize = true;
            this.lbl_fx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_fx.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_fx.ForeColor = System.Drawing.Color.Blue;
            this.lbl_fx.Location = new System.Drawing.Point(437, 431);
            this.lbl_fx.Name = "lbl_fx";
            this.lbl_fx.Size = new System.Drawing.Size(17, 26);
            this.lbl_fx.TabIndex = 198;
            this.lbl_fx.Text = "1";
            this.lbl_fx.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_js
            // 
            this.lbl_js.AutoSize = true;
            this.lbl_js.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_js.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_js.ForeColor = System.Drawing.Color.Blue;
            this.lbl_js.Location = new System.Drawing.Point(437, 386);
            this.lbl_js.Name = "lbl_js";
            this.lbl_js.Size = new System.Drawing.Size(17, 26);
            this.lbl_js.TabIndex = 197;
            this.lbl_js.Text = "1";
            this.lbl_js.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_ls
            // 
            this.lbl_ls.AutoSize = true;
            this.lbl_ls.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ls.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ls.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ls.Location = new System.Drawing.Point(437, 341);
            this.lbl_ls.Name = "lbl_ls";
            this.lbl_ls.Size = new System.Drawing.Size(17, 26);
            this.lbl_ls.TabIndex = 196;
            this.lbl_ls.Text = "1";
            this.lbl_ls.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_wd
            // 
            this.lbl_wd.AutoSize = true;
            this.lbl_wd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_wd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_wd.ForeColor = System.Drawing.Color.Blue;
            this.lbl_wd.Location = new System.Drawing.Point(437, 296);
            this.lbl_wd.Name = "lbl_wd";
            this.lbl_wd.Size = new System.Drawing.Size(17, 26);
            this.lbl_wd.TabIndex = 195;
            this.lbl_wd.Text = "1";
            this.lbl_wd.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_jd
            // 
            this.lbl_jd.AutoSize = true;
            this.lbl_jd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_jd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_jd.ForeColor = System.Drawing.Color.Blue;
            this.lbl_jd.Location = new System.Drawing.Point(437, 251);
            this.lbl_jd.Name = "lbl_jd";
            this.lbl_jd.Size = new System.Drawing.Size(17, 26);
            this.lbl_jd.TabIndex = 194;
            this.lbl_jd.Text = "1";
            this.lbl_jd.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_tk
            // 
            this.lbl_tk.AutoSize = true;
            this.lbl_tk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_tk.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tk.ForeColor = System.Drawing.Color.Blue;
            this.lbl_tk.Location = new System.Drawing.Point(437, 206);
            this.lbl_tk.Name = "lbl_tk";
            this.lbl_tk.Size = new System.Drawing.Size(17, 26);
            this.lbl_tk.TabIndex = 193;
            this.lbl_tk.Text = "1";
            this.lbl_tk.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_pd
            // 
            this.lbl_pd.AutoSize = true;
            this.lbl_pd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_pd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_pd.ForeColor = System.Drawing.Color.Blue;
            this.lbl_pd.Location = new System.Drawing.Point(437, 161);
            this.lbl_pd.Name = "lbl_pd";
            this.lbl_pd.Size = new System.Drawing.Size(17, 26);
            this.lbl_pd.TabIndex = 192;
            this.lbl_pd.Text = "1";
            this.lbl_pd.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_ddx
            // 
            this.lbl_ddx.AutoSize = true;
            this.lbl_ddx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ddx.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ddx.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ddx.Location = new System.Drawing.Point(437, 116);
            this.lbl_ddx.Name = "lbl_ddx";
            this.lbl_ddx.Size = new System.Drawing.Size(17, 26);
            this.lbl_ddx.TabIndex = 191;
            this.lbl_ddx.Text = "1";
            this.lbl_ddx.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_dx
            // 
            this.lbl_dx.AutoSize = true;
            this.lbl_dx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_dx.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_dx.ForeColor = System.Drawing.Color.Blue;
            this.lbl_dx.Location = new System.Drawing.Point(437, 71);
            this.lbl_dx.Name = "lbl_dx";
            this.lbl_dx.Size = new System.Drawing.Size(17, 26);
            this.lbl_dx.TabIndex = 190;
            this.lbl_dx.Text = "1";
            this.lbl_dx.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txt_ztl
            // 
            this.txt_ztl.Border.Class = "TextBoxBorder";
            this.txt_ztl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_ztl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ztl.Location = new System.Drawing.Point(1069, 378);
            this.txt_ztl.Name = "txt_ztl";
            this.txt_ztl.PreventEnterBeep = true;
            this.txt_ztl.ReadOnly = true;
            this.txt_ztl.Size = new System.Drawing.Size(66, 29);
            this.txt_ztl.TabIndex = 189;
            this.txt_ztl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX35.Location = new System.Drawing.Point(994, 381);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(74, 26);
            this.labelX35.TabIndex = 188;
            this.labelX35.Text = "总数量：";
            // 
            // iti_fxsl
            // 
            this.iti_fxsl.AllowEmptyState = false;
            this.iti_fxsl.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iti_fxsl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iti_fxsl.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iti_fxsl.Location = new System.Drawing.Point(614, 431);
            this.iti_fxsl.MinValue = 0;
            this.iti_fxsl.Name = "iti_fxsl";
            this.iti_fxsl.ShowUpDown = true;
            this.iti_fxsl.Size = new System.Drawing.Size(60, 26);
            this.iti_fxsl.TabIndex = 187;
            this.iti_fxsl.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.iti_fxsl.WatermarkText = "0";
            this.iti_fxsl.ValueChanged += new System.EventHandler(this.iti_fxsl_ValueChanged);
            // 
            // iti_jssl
            // 
            this.iti_jssl.AllowEmptyState = false;
            this.iti_jssl.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iti_jssl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iti_jssl.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iti_jssl.Location = new System.Drawing.Point(614, 386);
            this.iti_jssl.MinValue = 0;
            this.iti_jssl.Name = "iti_jssl";
            this.iti_jssl.ShowUpDown = true;
            this.iti_jssl.Size = new System.Drawing.Size(60, 26);
            this.iti_jssl.TabIndex = 186;
            this.iti_jssl.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.iti_jssl.WatermarkText = "0";
            this.iti_jssl.ValueChanged += new System.EventHandler(this.iti_jssl_ValueChanged);
            // 
            // iti_lssl
            // 
            this.iti_lssl.AllowEmptyState = false;
            this.iti_lssl.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iti_lssl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iti_lssl.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iti_lssl.Location = new System.Drawing.Point(614, 341);
            this.iti_lssl.MinValue = 0;
            this.iti_lssl.Name = "iti_lssl";
            this.iti_lssl.ShowUpDown = true;
            this.iti_lssl.Size = new System.Drawing.Size(60, 26);
            this.iti_lssl.TabIndex = 185;
            this.iti_lssl.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.iti_lssl.WatermarkText = "0";
            this.iti_lssl.ValueChanged += new System.EventHandler(this.iti_lssl_ValueChanged);
            // 
            // iti_wdsl
            // 
            this.iti_wdsl.AllowEmptyState = false;
            this.iti_wdsl.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iti_wdsl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iti_wdsl.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iti_wdsl.Location = new System.Drawing.Point(614, 296);
            this.iti_wdsl.MinValue = 0;
            this.iti_wdsl.Name = "iti_wdsl";
            this.iti_wdsl.ShowUpDown = true;
            this.iti_wdsl.Size = new System.Drawing.Size(60, 26);
            this.iti_wdsl.TabIndex = 184;
            this.iti_wdsl.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.iti_wdsl.WatermarkText = "0";
            this.iti_wdsl.ValueChanged += new System.EventHandler(this.iti_wdsl_ValueChanged);
            // 
            // iti_jdsl
            // 
            this.iti_jdsl.AllowEmptyState = false;
            this.iti_jdsl.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iti_jdsl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iti_jdsl.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iti_jdsl.Location = new System.Drawing.Point(614, 251);
            this.iti_jdsl.MinValue = 0;
            this.iti_jdsl.Name = "iti_jdsl";
            this.iti_jdsl.ShowUpDown = true;
            this.iti_jdsl.Size = new System.Drawing.Size(60, 26);
            this.iti_jdsl.TabIndex = 183;
            this.iti_jdsl.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.iti_jdsl.WatermarkText = "0";
            this.iti_jdsl.ValueChanged += new System.EventHandler(this.iti_jdsl_ValueChanged);
            // 
            // iti_tksl
            // 
            this.iti_tksl.AllowEmptyState = false;
            this.iti_tksl.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iti_tksl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iti_tksl.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iti_tksl.Location = new System.Drawing.Point(614, 206);
            this.iti_tksl.MinValue = 0;
            this.iti_tksl.Name = "iti_tksl";
            this.iti_tksl.ShowUpDown = true;
            this.iti_tksl.Size = new System.Drawing.Size(60, 26);
            this.iti_tksl.TabIndex = 182;
            this.iti_tksl.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.iti_tksl.WatermarkText = "0";
            this.iti_tksl.ValueChanged += new System.EventHandler(this.iti_tksl_ValueChanged);
            // 
            // iti_pdsl
            // 
            this.iti_pdsl.AllowEmptyState = false;
            this.iti_pdsl.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iti_pdsl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iti_pdsl.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iti_pdsl.Location = new System.Drawing.Point(614, 161);
            this.iti_pdsl.MinValue = 0;
            this.iti_pdsl.Name = "iti_pdsl";
            this.iti_pdsl.ShowUpDown = true;
            this.iti_pdsl.Size = new System.Drawing.Size(60, 26);
            this.iti_pdsl.TabIndex = 181;
            this.iti_pdsl.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.iti_pdsl.WatermarkText = "0";
            this.iti_pdsl.ValueChanged += new System.EventHandler(this.iti_pdsl_ValueChanged);
            // 
            // iti_ddxsl
            // 
            this.iti_ddxsl.AllowEmptyState = false;
            this.iti_ddxsl.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iti_ddxsl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iti_ddxsl.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iti_ddxsl.Location = new System.Drawing.Point(614, 116);
            this.iti_ddxsl.MinValue = 0;
            this.iti_ddxsl.Name = "iti_ddxsl";
            this.iti_ddxsl.ShowUpDown = true;
            this.iti_ddxsl.Size = new System.Drawing.Size(60, 26);
            this.iti_ddxsl.TabIndex = 180;
            this.iti_ddxsl.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.iti_ddxsl.WatermarkText = "0";
            this.iti_ddxsl.ValueChanged += new System.EventHandler(this.iti_ddxsl_ValueChanged);
            // 
            // iti_dxsl
            // 
            this.iti_dxsl.AllowEmptyState = false;
            this.iti_dxsl.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iti_dxsl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iti_dxsl.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iti_dxsl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.iti_dxsl.Location = new System.Drawing.Point(614, 68);
            this.iti_dxsl.MinValue = 0;
            this.iti_dxsl.Name = "iti_dxsl";
            this.iti_dxsl.ShowUpDown = true;
            this.iti_dxsl.Size = new System.Drawing.Size(60, 26);
            this.iti_dxsl.TabIndex = 179;
            this.iti_dxsl.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.iti_dxsl.WatermarkText = "0";
            this.iti_dxsl.ValueChanged += new System.EventHandler(this.iti_dxsl_ValueChanged);
            // 
            // cb_ddx
            // 
            this.cb_ddx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_ddx.CheckSignSize = new System.Drawing.Size(20, 20);
            this.cb_ddx.Location = new System.Drawing.Point(832, 119);
            this.cb_ddx.Name = "cb_ddx";
            this.cb_ddx.Size = new System.Drawing.Size(25, 23);
            this.cb_ddx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_ddx.TabIndex = 178;
            this.cb_ddx.CheckedChanged += new System.EventHandler(this.cb_ddx_CheckedChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(129, 95);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(26, 317);
            this.labelX2.TabIndex = 177;
            this.labelX2.Text = "未做题练习";
            this.labelX2.WordWrap = true;
            // 
            // btn_lx
            // 
            this.btn_lx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_lx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_lx.Location = new System.Drawing.Point(994, 428);
            this.btn_lx.Name = "btn_lx";
            this.btn_lx.Size = new System.Drawing.Size(164, 42);
            this.btn_lx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_lx.TabIndex = 176;
            this.btn_lx.Text = "开始练习";
            this.btn_lx.Click += new System.EventHandler(this.btn_lx_Click);
            // 
            // cb_fx
            // 
            this.cb_fx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_fx.CheckSignSize = new System.Drawing.Size(20, 20);
            this.cb_fx.Location = new System.Drawing.Point(832, 431);
            this.cb_fx.Name = "cb_fx";
            this.cb_fx.Size = new System.Drawing.Size(25, 27);
            this.cb_fx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_fx.TabIndex = 175;
            this.cb_fx.CheckedChanged += new System.EventHandler(this.cb_fx_CheckedChanged);
            // 
            // cb_js
            // 
            this.cb_js.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_js.CheckSignSize = new System.Drawing.Size(20, 20);
            this.cb_js.Location = new System.Drawing.Point(832, 386);
            this.cb_js.Name = "cb_js";
            this.cb_js.Size = new System.Drawing.Size(25, 27);
            this.cb_js.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_js.TabIndex = 174;
            this.cb_js.CheckedChanged += new System.EventHandler(this.cb_js_CheckedChanged);
            // 
            // cb_ls
            // 
            this.cb_ls.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_ls.CheckSignSize = new System.Drawing.Size(20, 20);
            this.cb_ls.Location = new System.Drawing.Point(832, 341);
            this.cb_ls.Name = "cb_ls";
            this.cb_ls.Size = new System.Drawing.Size(25, 27);
            this.cb_ls.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_ls.TabIndex = 173;
            this.cb_ls.CheckedChanged += new System.EventHandler(this.cb_ls_CheckedChanged);
            // 
            // cb_wd
            // 
            this.cb_wd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_wd.CheckSignSize = new System.Drawing.Size(20, 20);
            this.cb_wd.Location = new System.Drawing.Point(832, 296);
            this.cb_wd.Name = "cb_wd";
            this.cb_wd.Size = new System.Drawing.Size(25, 27);
            this.cb_wd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_wd.TabIndex = 172;
            this.cb_wd.CheckedChanged += new System.EventHandler(this.cb_wd_CheckedChanged);
            // 
            // cb_jd
            // 
            this.cb_jd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_jd.CheckSignSize = new System.Drawing.Size(20, 20);
            this.cb_jd.Location = new System.Drawing.Point(832, 251);
            this.cb_jd.Name = "cb_jd";
            this.cb_jd.Size = new System.Drawing.Size(25, 27);
            this.cb_jd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_jd.TabIndex = 171;
            this.cb_jd.CheckedChanged += new System.EventHandler(this.cb_jd_CheckedChanged);
            // 
            // cb_tk
            // 
            this.cb_tk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_tk.CheckSignSize = new System.Drawing.Size(20, 20);
            this.cb_tk.Location = new System.Drawing.Point(832, 206);
            this.cb_tk.Name = "cb_tk";
            this.cb_tk.Size = new System.Drawing.Size(25, 27);
            this.cb_tk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_tk.TabIndex = 170;
            this.cb_tk.CheckedChanged += new System.EventHandler(this.cb_tk_CheckedChanged);
            // 
            // cb_pd
            // 
            this.cb_pd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_pd.CheckSignSize = new System.Drawing.Size(20, 20);
            this.cb_pd.Location = new System.Drawing.Point(832, 161);
            this.cb_pd.Name = "cb_pd";
            this.cb_pd.Size = new System.Drawing.Size(25, 27);
            this.cb_pd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_pd.TabIndex = 169;
            this.cb_pd.CheckedChanged += new System.EventHandler(this.cb_pd_CheckedChanged);
            // 
            // cb_dx
            // 
            this.cb_dx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_dx.CheckSignSize = new System.Drawing.Size(20, 20);
            this.cb_dx.Location = new System.Drawing.Point(832, 71);
            this.cb_dx.Name = "cb_dx";
            this.cb_dx.Size = new System.Drawing.Size(25, 23);
            this.cb_dx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_dx.TabIndex = 167;
            this.cb_dx.CheckedChanged += new System.EventHandler(this.cb_dx_CheckedChanged);
            // 
            // line15
            // 
            this.line15.AutoSize = true;
            this.line15.Location = new System.Drawing.Point(758, 24);
            this.line15.Name = "line15";
            this.line15.Size = new System.Drawing.Size(1, 425);
            this.line15.TabIndex = 165;
            this.line15.Text = "line15";
            this.line15.VerticalLine = true;
            // 
            // line14
            // 
            this.line14.AutoSize = true;
            this.line14.Location = new System.Drawing.Point(544, 24);
            this.line14.Name = "line14";
            this.line14.Size = new System.Drawing.Size(1, 425);
            this.line14.TabIndex = 164;
            this.line14.Text = "line14";
            this.line14.VerticalLine = true;
            // 
            // line13
            // 
            this.line13.AutoSize = true;
            this.line13.Location = new System.Drawing.Point(357, 24);
            this.line13.Name = "line13";
            this.line13.Size = new System.Drawing.Size(1, 425);
            this.line13.TabIndex = 163;
            this.line13.Text = "line13";
            this.line13.VerticalLine = true;
            // 
            // lbl_tx9
            // 
            this.lbl_tx9.AutoSize = true;
            this.lbl_tx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tx9.Location = new System.Drawing.Point(265, 431);
            this.lbl_tx9.Name = "lbl_tx9";
            this.lbl_tx9.Size = new System.Drawing.Size(58, 21);
            this.lbl_tx9.TabIndex = 151;
            this.lbl_tx9.Text = "分析题";
            // 
            // lbl_tx8
            // 
            this.lbl_tx8.AutoSize = true;
            this.lbl_tx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tx8.Location = new System.Drawing.Point(265, 386);
            this.lbl_tx8.Name = "lbl_tx8";
            this.lbl_tx8.Size = new System.Drawing.Size(58, 21);
            this.lbl_tx8.TabIndex = 150;
            this.lbl_tx8.Text = "计算题";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.comboBoxEx1);
            this.groupPanel2.Controls.Add(this.btn_fx);
            this.groupPanel2.Controls.Add(this.btn_js);
            this.groupPanel2.Controls.Add(this.btn_ls);
            this.groupPanel2.Controls.Add(this.btn_wd);
            this.groupPanel2.Controls.Add(this.btn_jd);
            this.groupPanel2.Controls.Add(this.btn_tk);
            this.groupPanel2.Controls.Add(this.btn_pd);
            this.groupPanel2.Controls.Add(this.btn_ddx);
            this.groupPanel2.Controls.Add(this.btn_dx);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 476);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1200, 82);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 149;
            this.groupPanel2.Text = "题型练习";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(1172, 21);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(22, 23);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "题";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 20;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5});
            this.comboBoxEx1.Location = new System.Drawing.Point(1123, 18);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(47, 26);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 9;
            this.comboBoxEx1.Text = "50";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "20";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "30";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "50";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "80";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "100";
            // 
            // btn_fx
            // 
            this.btn_fx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_fx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_fx.Location = new System.Drawing.Point(991, 8);
            this.btn_fx.Name = "btn_fx";
            this.btn_fx.Size = new System.Drawing.Size(108, 36);
            this.btn_fx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_fx.TabIndex = 8;
            this.btn_fx.Text = "分析题";
            this.btn_fx.Click += new System.EventHandler(this.btn_fx_Click);
            // 
            // btn_js
            // 
            this.btn_js.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_js.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_js.Location = new System.Drawing.Point(871, 8);
            this.btn_js.Name = "btn_js";
            this.btn_js.Size = new System.Drawing.Size(108, 36);
            this.btn_js.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_js.TabIndex = 7;
            this.btn_js.Text = "计算题";
            this.btn_js.Click += new System.EventHandler(this.btn_js_Click);
            // 
            // btn_ls
            // 
            this.btn_ls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ls.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ls.Location = new System.Drawing.Point(751, 8);
            this.btn_ls.Name = "btn_ls";
            this.btn_ls.Size = new System.Drawing.Size(108, 36);
            this.btn_ls.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ls.TabIndex = 6;
            this.btn_ls.Text = "论述题";
            this.btn_ls.Click += new System.EventHandler(this.btn_ls_Click);
            // 
            // btn_wd
            // 
            this.btn_wd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_wd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_wd.Location = new System.Drawing.Point(631, 8);
            this.btn_wd.Name = "btn_wd";
            this.btn_wd.Size = new System.Drawing.Size(108, 36);
            this.btn_wd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_wd.TabIndex = 5;
            this.btn_wd.Text = "问答题";
            this.btn_wd.Click += new System.EventHandler(this.btn_wd_Click);
            // 
            // btn_jd
            // 
            this.btn_jd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_jd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_jd.Location = new System.Drawing.Point(511, 8);
            this.btn_jd.Name = "btn_jd";
            this.btn_jd.Size = new System.Drawing.Size(108, 36);
            this.btn_jd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_jd.TabIndex = 4;
            this.btn_jd.Text = "简答题";
            this.btn_jd.Click += new System.EventHandler(this.btn_jd_Click);
            // 
            // btn_tk
            // 
            this.btn_tk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_tk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_tk.Location = new System.Drawing.Point(391, 8);
            this.btn_tk.Name = "btn_tk";
            this.btn_tk.Size = new System.Drawing.Size(108, 36);
            this.btn_tk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_tk.TabIndex = 3;
            this.btn_tk.Text = "填空题";
            this.btn_tk.Click += new System.EventHandler(this.btn_tk_Click);
            // 
            // btn_pd
            // 
            this.btn_pd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_pd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_pd.Location = new System.Drawing.Point(271, 8);
            this.btn_pd.Name = "btn_pd";
            this.btn_pd.Size = new System.Drawing.Size(108, 36);
            this.btn_pd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_pd.TabIndex = 2;
            this.btn_pd.Text = "判断题";
            this.btn_pd.Click += new System.EventHandler(this.btn_pd_Click);
            // 
            // btn_ddx
            // 
            this.btn_ddx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ddx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ddx.Location = new System.Drawing.Point(151, 8);
            this.btn_ddx.Name = "btn_ddx";
            this.btn_ddx.Size = new System.Drawing.Size(108, 36);
            this.btn_ddx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ddx.TabIndex = 1;
            this.btn_ddx.Text = "多选题";
            this.btn_ddx.Click += new System.EventHandler(this.btn_ddx_Click);
            // 
            // btn_dx
            // 
            this.btn_dx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_dx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_dx.Location = new System.Drawing.Point(31, 8);
            this.btn_dx.Name = "btn_dx";
            this.btn_dx.Size = new System.Drawing.Size(108, 36);
            this.btn_dx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_dx.TabIndex = 0;
            this.btn_dx.Text = "单选题";
            this.btn_dx.Click += new System.EventHandler(this.btn_dx_Click);
            // 
            // lbl_bt6
            // 
            this.lbl_bt6.AutoSize = true;
            this.lbl_bt6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_bt6.Location = new System.Drawing.Point(610, 31);
            this.lbl_bt6.Name = "lbl_bt6";
            this.lbl_bt6.Size = new System.Drawing.Size(74, 21);
            this.lbl_bt6.TabIndex = 99;
            this.lbl_bt6.Text = "选择数量";
            // 
            // lbl_bt4
            // 
            this.lbl_bt4.AutoSize = true;
            this.lbl_bt4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_bt4.Location = new System.Drawing.Point(819, 31);
            this.lbl_bt4.Name = "lbl_bt4";
            this.lbl_bt4.Size = new System.Drawing.Size(42, 21);
            this.lbl_bt4.TabIndex = 97;
            this.lbl_bt4.Text = "全选";
            // 
            // lbl_bt2
            // 
            this.lbl_bt2.AutoSize = true;
            this.lbl_bt2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_bt2.Location = new System.Drawing.Point(409, 31);
            this.lbl_bt2.Name = "lbl_bt2";
            this.lbl_bt2.Size = new System.Drawing.Size(74, 21);
            this.lbl_bt2.TabIndex = 95;
            this.lbl_bt2.Text = "未做数量";
            // 
            // lbl_bt1
            // 
            this.lbl_bt1.AutoSize = true;
            this.lbl_bt1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_bt1.Location = new System.Drawing.Point(255, 31);
            this.lbl_bt1.Name = "lbl_bt1";
            this.lbl_bt1.Size = new System.Drawing.Size(74, 21);
            this.lbl_bt1.TabIndex = 94;
            this.lbl_bt1.Text = "题目类型";
            // 
            // lbl_tx7
            // 
            this.lbl_tx7.AutoSize = true;
            this.lbl_tx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tx7.Location = new System.Drawing.Point(265, 341);
            this.lbl_tx7.Name = "lbl_tx7";
            this.lbl_tx7.Size = new System.Drawing.Size(58, 21);
            this.lbl_tx7.TabIndex = 93;
            this.lbl_tx7.Text = "论述题";
            // 
            // lbl_tx6
            // 
            this.lbl_tx6.AutoSize = true;
            this.lbl_tx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tx6.Location = new System.Drawing.Point(265, 296);
            this.lbl_tx6.Name = "lbl_tx6";
            this.lbl_tx6.Size = new System.Drawing.Size(58, 21);
            this.lbl_tx6.TabIndex = 92;
            this.lbl_tx6.Text = "问答题";
            // 
            // lbl_tx5
            // 
            this.lbl_tx5.AutoSize = true;
            this.lbl_tx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tx5.Location = new System.Drawing.Point(265, 251);
            this.lbl_tx5.Name = "lbl_tx5";
            this.lbl_tx5.Size = new System.Drawing.Size(58, 21);
            this.lbl_tx5.TabIndex = 91;
            this.lbl_tx5.Text = "简答题";
            // 
            // lbl_tx4
            // 
            this.lbl_tx4.AutoSize = true;
            this.lbl_tx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tx4.Location = new System.Drawing.Point(265, 206);
            this.lbl_tx4.Name = "lbl_tx4";
            this.lbl_tx4.Size = new System.Drawing.Size(58, 21);
            this.lbl_tx4.TabIndex = 90;
            this.lbl_tx4.Text = "填空题";
            // 
            // lbl_tx3
            // 
            this.lbl_tx3.AutoSize = true;
            this.lbl_tx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tx3.Location = new System.Drawing.Point(265, 161);
            this.lbl_tx3.Name = "lbl_tx3";
            this.lbl_tx3.Size = new System.Drawing.Size(58, 21);
            this.lbl_tx3.TabIndex = 89;
            this.lbl_tx3.Text = "判断题";
            // 
            // lbl_tx2
            // 
            this.lbl_tx2.AutoSize = true;
            this.lbl_tx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tx2.Location = new System.Drawing.Point(265, 116);
            this.lbl_tx2.Name = "lbl_tx2";
            this.lbl_tx2.Size = new System.Drawing.Size(58, 21);
            this.lbl_tx2.TabIndex = 88;
            this.lbl_tx2.Text = "多选题";
            // 
            // lbl_tx1
            // 
            this.lbl_tx1.AutoSize = true;
            this.lbl_tx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tx1.Location = new System.Drawing.Point(265, 71);
            this.lbl_tx1.Name = "lbl_tx1";
            this.lbl_tx1.Size = new System.Drawing.Size(58, 21);
            this.lbl_tx1.TabIndex = 87;
            this.lbl_tx1.Text = "单选题";
            // 
            // line11
            // 
            this.line11.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line11.Location = new System.Drawing.Point(224, 460);
            this.line11.Name = "line11";
            this.line11.Size = new System.Drawing.Size(710, 10);
            this.line11.TabIndex = 10;
            this.line11.Text = "line11";
            this.line11.Thickness = 3;
            // 
            // line10
            // 
            this.line10.Location = new System.Drawing.Point(224, 415);
            this.line10.Name = "line10";
            this.line10.Size = new System.Drawing.Size(710, 10);
            this.line10.TabIndex = 9;
            this.line10.Text = "line10";
            // 
            // line9
            // 
            this.line9.Location = new System.Drawing.Point(224, 370);
            this.line9.Name = "line9";
            this.line9.Size = new System.Drawing.Size(710, 10);
            this.line9.TabIndex = 8;
            this.line9.Text = "line9";
            // 
            // line8
            // 
            this.line8.Location = new System.Drawing.Point(224, 325);
            this.line8.Name = "line8";
            this.line8.Size = new System.Drawing.Size(710, 10);
            this.line8.TabIndex = 7;
            this.line8.Text = "line8";
            // 
            // line7
            // 
            this.line7.Location = new System.Drawing.Point(224, 280);
            this.line7.Name = "line7";
            this.line7.Size = new System.Drawing.Size(710, 10);
            this.line7.TabIndex = 6;
            this.line7.Text = "line7";
            // 
            // line6
            // 
            this.line6.Location = new System.Drawing.Point(224, 235);
            this.line6.Name = "line6";
            this.line6.Size = new System.Drawing.Size(710, 10);
            this.line6.TabIndex = 5;
            this.line6.Text = "line6";
            // 
            // line5
            // 
            this.line5.Location = new System.Drawing.Point(224, 190);
            this.line5.Name = "line5";
            this.line5.Size = new System.Drawing.Size(710, 10);
            this.line5.TabIndex = 4;
            this.line5.Text = "line5";
            // 
            // line4
            // 
            this.line4.Location = new System.Drawing.Point(224, 145);
            this.line4.Name = "line4";
            this.line4.Size = new System.Drawing.Size(710, 10);
            this.line4.TabIndex = 3;
            this.line4.Text = "line4";
            // 
            // line3
            // 
            this.line3.Location = new System.Drawing.Point(224, 100);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(710, 10);
            this.line3.TabIndex = 2;
            this.line3.Text = "line3";
            // 
            // line2
            // 
            this.line2.Location = new System.Drawing.Point(224, 55);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(710, 10);
            this.line2.TabIndex = 1;
            this.line2.Text = "line2";
            // 
            // line1
            // 
            this.line1.AutoSize = true;
            this.line1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.line1.Location = new System.Drawing.Point(224, 10);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(710, 3);
            this.line1.TabIndex = 0;
            this.line1.Text = "line1";
            this.line1.Thickness = 3;
            // 
            // FrmZXLianXi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 558);
            this.Controls.Add(this.panelEx0);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmZXLianXi";
            this.Text = "专项练习";
            this.Shown += new System.EventHandler(this.FrmZXLianXi_Shown);
            this.panelEx0.ResumeLayout(false);
            this.panelEx0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iti_fxsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_jssl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_lssl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_wdsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_jdsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_tksl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_pdsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_ddxsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iti_dxsl)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx0;
        private System.Windows.Forms.Label lbl_bt6;
        private System.Windows.Forms.Label lbl_bt4;
        private System.Windows.Forms.Label lbl_bt2;
        private System.Windows.Forms.Label lbl_bt1;
        private System.Windows.Forms.Label lbl_tx7;
        private System.Windows.Forms.Label lbl_tx6;
        private System.Windows.Forms.Label lbl_tx5;
        private System.Windows.Forms.Label lbl_tx4;
        private System.Windows.Forms.Label lbl_tx3;
        private System.Windows.Forms.Label lbl_tx2;
        private System.Windows.Forms.Label lbl_tx1;
        private DevComponents.DotNetBar.Controls.Line line11;
        private DevComponents.DotNetBar.Controls.Line line10;
        private DevComponents.DotNetBar.Controls.Line line9;
        private DevComponents.DotNetBar.Controls.Line line8;
        private DevComponents.DotNetBar.Controls.Line line7;
        private DevComponents.DotNetBar.Controls.Line line6;
        private DevComponents.DotNetBar.Controls.Line line5;
        private DevComponents.DotNetBar.Controls.Line line4;
        private DevComponents.DotNetBar.Controls.Line line3;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btn_fx;
        private DevComponents.DotNetBar.ButtonX btn_js;
        private DevComponents.DotNetBar.ButtonX btn_ls;
        private DevComponents.DotNetBar.ButtonX btn_wd;
        private DevComponents.DotNetBar.ButtonX btn_jd;
        private DevComponents.DotNetBar.ButtonX btn_tk;
        private DevComponents.DotNetBar.ButtonX btn_pd;
        private DevComponents.DotNetBar.ButtonX btn_ddx;
        private DevComponents.DotNetBar.ButtonX btn_dx;
        private System.Windows.Forms.Label lbl_tx9;
        private System.Windows.Forms.Label lbl_tx8;
        private DevComponents.DotNetBar.ButtonX btn_lx;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_fx;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_js;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_ls;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_wd;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_jd;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_tk;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_pd;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_dx;
        private DevComponents.DotNetBar.Controls.Line line15;
        private DevComponents.DotNetBar.Controls.Line line14;
        private DevComponents.DotNetBar.Controls.Line line13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_ddx;
        private DevComponents.Editors.IntegerInput iti_dxsl;
        private DevComponents.Editors.IntegerInput iti_ddxsl;
        private DevComponents.Editors.IntegerInput iti_pdsl;
        private DevComponents.Editors.IntegerInput iti_tksl;
        private DevComponents.Editors.IntegerInput iti_jdsl;
        private DevComponents.Editors.IntegerInput iti_wdsl;
        private DevComponents.Editors.IntegerInput iti_lssl;
        private DevComponents.Editors.IntegerInput iti_jssl;
        private DevComponents.Editors.IntegerInput iti_fxsl;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_ztl;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX lbl_fx;
        private DevComponents.DotNetBar.LabelX lbl_js;
        private DevComponents.DotNetBar.LabelX lbl_ls;
        private DevComponents.DotNetBar.LabelX lbl_wd;
        private DevComponents.DotNetBar.LabelX lbl_jd;
        private DevComponents.DotNetBar.LabelX lbl_tk;
        private DevComponents.DotNetBar.LabelX lbl_pd;
        private DevComponents.DotNetBar.LabelX lbl_ddx;
        private DevComponents.DotNetBar.LabelX lbl_dx;
    }
}

/*
 * Covers a control with one reusable semi-transparent child that fills it and sits on top, so
 * clicks land on the layer instead of the controls beneath. Showing uses Invoke and waits for the
 * UI thread; hiding uses BeginInvoke and returns at once. The layer is created once and added
 * again on each show; hiding only sets Visible to false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALDAVEL
{
    /// <summary>
    /// 半透明遮罩层：盖住控件并挡住它的输入，直到隐藏。可从后台线程调用。
    /// </summary>
    public class OpaqueCommand
    {
        private OpaqueLayer layer;

        /// <summary>
        /// 在 control 上显示遮罩层；alpha 为透明度（0 全透明，255 不透明）
        /// </summary>
        public void ShowOpaqueLayer(Control control, int alpha, bool isShowLoadingImage)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new Action(() => this.ShowOpaqueLayer(control, alpha, isShowLoadingImage)));
                return;
            }
            // The layer is created lazily and reused. Adding it to a different control moves it
            // there.
            if (this.layer == null)
            {
                this.layer = new OpaqueLayer();
            }
            // An alpha outside 0–255 makes FromArgb throw.
            this.layer.BackColor = Color.FromArgb(alpha, Color.White);
            this.layer.Dock = DockStyle.Fill;
            control.Controls.Add(this.layer);
            this.layer.Visible = true;
            this.layer.BringToFront();
        }

        /// <summary>
        /// 隐藏遮罩层
        /// </summary>
        public void HideOpaqueLayer()
        {
            // Hiding before any show does nothing.
            if (this.layer == null)
            {
                return;
            }
            if (this.layer.InvokeRequired)
            {
                // This does not wait, so the layer may still be visible when the call returns.
                this.layer.BeginInvoke(new Action(this.HideOpaqueLayer));
                return;
            }
            this.layer.Visible = false;
        }

        /// <summary>
        /// 遮罩层控件：背景色可带透明度
        /// </summary>
        private class OpaqueLayer : Control
        {
            public OpaqueLayer()
            {
                // Without this style, setting a BackColor with alpha below 255 throws.
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            }
        }
    }
}

/*
 * Shows a control in a drop-down that closes on a click outside it. The constructor wraps the
 * content in a host item with no margins or padding, and each later size change is copied onto the
 * host, so the content always fills the popup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 下拉弹窗：把一个控件（如设备列表）挂在另一个控件的正下方显示，点到弹窗外面时自动收起。
    /// 宽高可在创建后设置，内容控件跟着弹窗一起改变大小。
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private readonly ToolStripControlHost host;

        /// <param name="content">弹窗里显示的控件</param>
        public Popup(Control content)
        {
            AutoSize = false;
            Padding = Padding.Empty;
            host = new ToolStripControlHost(content)
            {
                AutoSize = false,
                ControlAlign = ContentAlignment.TopLeft,
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            Items.Add(host);
            Size = content.Size;
        }

        /// <summary>
        /// 在控件下方弹出，左边对齐
        /// </summary>
        public void Show(Control control)
        {
            // Offsets are relative to control: x 0 aligns the left edges, and y Height puts the
            // popup's top at its bottom edge.
            Show(control, 0, control.Height);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The base constructor already sets a size, before the host exists.
            if (host != null)
            {
                host.Size = Size;
            }
        }
    }
}

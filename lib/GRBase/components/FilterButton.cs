// Framework: a filter "chip": its text (a link, bound to the filter's description) opens the filter, the x removes it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GRBase.components
{
    public class FilterButton : UserControl
    {
        /// <summary>
        /// Hides Control.Text, so the chip's caption is set and bound on Text.Text, the link label.
        /// </summary>
        public new LinkLabel Text { get; } = new LinkLabel { AutoSize = true, Margin = new Padding(3, 8, 0, 3), LinkBehavior = LinkBehavior.HoverUnderline };
        public Label CloseIcon { get; } = new Label { Text = "×", AutoSize = true, Margin = new Padding(0, 7, 3, 3), Cursor = Cursors.Hand, ForeColor = Color.DimGray };

        public event EventHandler TextClick;
        public event EventHandler CloseIconClick;

        public FilterButton()
        {
            // Growing to fit without wrapping keeps the label and the × on one line, at the size
            // they need.
            var painel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = new Padding(0), Dock = DockStyle.Fill };
            painel.Controls.Add(Text);
            painel.Controls.Add(CloseIcon);
            Controls.Add(painel);
            // Both clicks are raised again with the chip as sender, so one handler can tell which
            // chip was used.
            Text.LinkClicked += (s, e) => TextClick?.Invoke(this, EventArgs.Empty);
            CloseIcon.Click += (s, e) => CloseIconClick?.Invoke(this, EventArgs.Empty);
        }
    }
}

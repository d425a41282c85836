// Stand-in for DevExpress.XtraTab, written for this project: a TabControl whose owner-drawn headers carry a close button.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Only two values exist here; the DevExpress enum has more, such as showing the button only in
    /// the active page's header.
    /// </summary>
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class XtraTabPage : TabPage
    {
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
    }

    /// <summary>
    /// Built on the WinForms TabControl, while the DevExpress control paints its own headers; here
    /// a × is owner-drawn in each header only in InAllTabPageHeaders mode.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        ClosePageButtonShowMode mode;
        XtraTabPage last;

        public XtraTabControl() { ShowToolTips = true; }

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get => mode;
            set
            {
                mode = value;
                bool close = value == ClosePageButtonShowMode.InAllTabPageHeaders;
                DrawMode = close ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal;
                Padding = new Point(close ? 16 : 6, 3);
            }
        }

        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == null || page == last) return;
            var prev = last;
            last = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        Rectangle CloseRect(int i)
        {
            var r = GetTabRect(i);
            return new Rectangle(r.Right - 18, r.Top + (r.Height - 14) / 2, 14, 14);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            var r = GetTabRect(e.Index);
            var c = CloseRect(e.Index);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, new Rectangle(r.X + 2, r.Y, c.X - r.X - 2, r.Height),
                ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            TextRenderer.DrawText(e.Graphics, "×", Font, c, Color.DimGray, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (mode == ClosePageButtonShowMode.InAllTabPageHeaders)
                for (int i = 0; i < TabCount; i++)
                    if (CloseRect(i).Contains(e.Location))
                    {
                        CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs((XtraTabPage)TabPages[i]));
                        return;
                    }
            base.OnMouseDown(e);
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
}

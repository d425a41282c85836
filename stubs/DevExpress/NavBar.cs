// Stand-in for DevExpress.XtraNavBar, written for this project: groups and links as flat buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public class NavBarImageOptions
    {
        public Image SmallImage { get; set; }
    }

    public class NavBarItem
    {
        public NavBarItem(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public event NavBarLinkEventHandler LinkClicked;
        internal void Raise(NavBarLinkEventArgs e) => LinkClicked?.Invoke(this, e);
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string Caption => Item.Caption;
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        internal NavBarGroup Group;
        public NavBarItemLink Add(NavBarItem item)
        {
            var l = new NavBarItemLink(item);
            Add(l);
            Group.Owner?.Rebuild();
            return l;
        }
    }

    public class NavBarGroup
    {
        bool expanded;
        internal NavBarControl Owner;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection { Group = this }; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }
        public bool Expanded { get => expanded; set { expanded = value; Owner?.Relayout(); } }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        internal NavBarControl Owner;
        protected override void InsertItem(int index, NavBarGroup g)
        {
            base.InsertItem(index, g);
            g.Owner = Owner;
            Owner.Rebuild();
        }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>
    /// The DevExpress control paints its groups and links itself. This stub instead makes each
    /// header and link a child Button and rebuilds them whenever a group or link is added, so tests
    /// find links among Controls.
    /// </summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl() { AutoScroll = true; Groups = new NavBarGroupCollection { Owner = this }; }
        public NavBarGroupCollection Groups { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public event NavBarLinkEventHandler LinkClicked;
        /// <summary>
        /// These do nothing here, unlike DevExpress, which holds off updates until EndInit; every
        /// change here takes effect at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void Rebuild()
        {
            while (Controls.Count > 0) Controls[0].Dispose();
            foreach (var g in Groups)
            {
                AddButton(g.Caption, null, null, null, (s, e) => g.Expanded = !g.Expanded);
                foreach (var l in g.ItemLinks)
                {
                    var a = l.Item.Appearance;
                    AddButton(l.Caption, g, l.Item.ImageOptions.SmallImage, a.Options.UseFont ? a.Font : null, (s, e) =>
                    {
                        var args = new NavBarLinkEventArgs(l);
                        l.Item.Raise(args);
                        LinkClicked?.Invoke(this, args);
                    });
                }
            }
            Relayout();
        }

        // Headers (Tag null) always show; a link (Tag = its group) shows while its group is expanded.
        internal void Relayout()
        {
            int y = AutoScrollPosition.Y;
            foreach (Control b in Controls)
            {
                var g = (NavBarGroup)b.Tag;
                b.Visible = g == null || g.Expanded;
                if (!b.Visible) continue;
                b.SetBounds(0, y, ClientSize.Width, g == null ? 30 : 32);
                y += b.Height;
            }
        }

        void AddButton(string text, NavBarGroup g, Image image, Font font, EventHandler click)
        {
            var b = new Button
            {
                Text = text, Tag = g, Image = image, FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageBeforeText,
                ImageAlign = ContentAlignment.MiddleLeft, TextAlign = g == null ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft,
                BackColor = g == null ? Color.LightSteelBlue : Color.White, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
            };
            b.Font = g == null ? new Font(Font, FontStyle.Bold) : font ?? Font;
            b.FlatAppearance.BorderSize = g == null ? 1 : 0;
            b.Click += click;
            Controls.Add(b);
        }
    }
}

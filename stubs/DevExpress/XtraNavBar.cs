/*
 * Stand-in for the DevExpress nav bar (no registry serves it): the groups and their items'
 * captions down a panel; a click on an item raises its LinkClicked; a hidden group is not shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind
    {
        NavigationPane
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    public class NavBarItem
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }
    }

    public class NavBarGroup
    {
        private bool visible = true;
        internal Control View;

        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public List<NavBarItemLink> ItemLinks { get; } = new List<NavBarItemLink>();

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                if (View != null)
                {
                    View.Visible = value;
                }
            }
        }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        public NavBarGroup ActiveGroup { get; set; }
        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarViewKind PaintStyleKind { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Every group is laid out open, as a bold caption over its item links, and Expanded,
        /// ActiveGroup, the images, OptionsNavPane and PaintStyleKind have no effect here, while
        /// DevExpress uses them.
        /// </summary>
        public void EndInit()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            BorderStyle = BorderStyle.FixedSingle;
            foreach (var group in Groups)
            {
                var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Visible = group.Visible };
                panel.Controls.Add(new Label { Text = group.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                foreach (var link in group.ItemLinks)
                {
                    var label = new LinkLabel { Text = link.Item.Caption, AutoSize = true, Margin = new Padding(16, 3, 3, 3) };
                    label.LinkClicked += (s, e) => link.Item.OnLinkClicked(link);
                    panel.Controls.Add(label);
                }
                group.View = panel;
                Controls.Add(panel);
            }
        }
    }
}

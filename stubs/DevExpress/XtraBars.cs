/*
 * Stand-in for the DevExpress bar manager (no registry serves it): the status bar's items along a
 * strip in the bottom dock control; a button item raises ItemClick, a static item shows its
 * Caption and follows each change of it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle
    {
        Bottom
    }

    public enum BarDockStyle
    {
        Bottom
    }

    public enum BarLinkUserDefines
    {
        PaintStyle
    }

    public enum BarItemPaintStyle
    {
        CaptionGlyph
    }

    public enum BarItemLinkAlignment
    {
        Default,
        Right
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItem
    {
        private string caption;
        internal ToolStripItem View;

        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public string Caption
        {
            get => caption;
            set
            {
                caption = value;
                if (View != null)
                {
                    View.Text = value;
                }
            }
        }

        internal virtual ToolStripItem CreateView() => new ToolStripLabel();
    }

    public class BarButtonItem : BarItem
    {
        public event ItemClickEventHandler ItemClick;

        internal override ToolStripItem CreateView()
        {
            var button = new ToolStripButton();
            button.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            return button;
        }
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarHeaderItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        /// <summary>
        /// Each constructor keeps only the item, and drops the paint style, group start,
        /// visibility, width and image it is given, while DevExpress applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
        {
            Item = item;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, object image, BarItemPaintStyle paintStyle)
        {
            Item = item;
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Form Form { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Only the StatusBar's links become a strip, with captions but no images, and other bars
        /// and the bar options show nothing, unlike DevExpress, which lays out every bar it
        /// manages.
        /// </summary>
        public void EndInit()
        {
            var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
            foreach (var link in StatusBar.LinksPersistInfo)
            {
                var view = link.Item.View = link.Item.CreateView();
                view.Text = link.Item.Caption;
                view.Alignment = link.Item.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                strip.Items.Add(view);
            }
            DockControls.First(c => c.Dock == DockStyle.Bottom).Controls.Add(strip);
        }
    }
}

// Stand-in for DevExpress WinForms (not the real library): bar items, toolbars and popup menus
// shown as ToolStrip / ContextMenuStrip; clicking a link raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItem : Component
    {
        public string Caption { get; set; } = "";

        public int Id { get; set; }

        public string Name { get; set; }

        public BarManager Manager { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on one of the item's links would.</summary>
        public void PerformClick()
        {
            ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this));
        }

        internal ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem(Caption) : (ToolStripItem)new ToolStripButton(Caption);
            view.Click += (s, e) => PerformClick();
            return view;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// This value is kept but not applied: CreateView draws every item the same way, whereas
        /// DevExpress aligns a static item's text by it.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }

    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom
    }

    public class Bar
    {
        public string BarName { get; set; }

        public string Text { get; set; }

        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;

        /// <summary>
        /// DockCol and DockRow are stored, but EndInit ignores them and places strips in Bars
        /// order, unlike DevExpress, which orders docked bars by them.
        /// </summary>
        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public class Bars : List<Bar>
    {
    }

    /// <summary>Area at a form edge that holds docked bars; 0×0 while empty.</summary>
    public class BarDockControl : Panel
    {
        protected override Size DefaultSize => Size.Empty;
    }

    public class BarDockControls : List<BarDockControl>
    {
    }

    public class BarItems : List<BarItem>
    {
    }

    /// <summary>Holds bars and items; on EndInit each Bar becomes a ToolStrip at its side of Form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<ToolStrip> strips = new List<ToolStrip>();

        public BarManager()
        {
        }

        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public Bars Bars { get; } = new Bars();

        public BarDockControls DockControls { get; } = new BarDockControls();

        public BarItems Items { get; } = new BarItems();

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Items.ForEach(i => i.Manager = i.Manager ?? this);
            strips.ForEach(s => s.Dispose());
            strips.Clear();
            foreach (Bar bar in Bars)
            {
                DockStyle side = ToDock(bar.DockStyle);
                // A bar docked None is skipped and never shown in this stub, whereas DevExpress
                // shows such a bar floating.
                if (side == DockStyle.None)
                {
                    continue;
                }
                var strip = new ToolStrip { Text = bar.Text ?? bar.BarName, GripStyle = ToolStripGripStyle.Hidden };
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    link.Item.Manager = link.Item.Manager ?? this;
                    strip.Items.Add(link.Item.CreateView(false));
                }
                strips.Add(strip);
                BarDockControl host = DockControls.Find(d => d.Dock == side);
                if (host != null)
                {
                    strip.Dock = DockStyle.Fill;
                    host.Controls.Add(strip);
                }
                else if (Form != null)
                {
                    strip.Dock = side;
                    Form.Controls.Add(strip);
                }
            }
        }

        private static DockStyle ToDock(BarDockStyle style)
        {
            switch (style)
            {
                case BarDockStyle.Top: return DockStyle.Top;
                case BarDockStyle.Bottom: return DockStyle.Bottom;
                case BarDockStyle.Left: return DockStyle.Left;
                case BarDockStyle.Right: return DockStyle.Right;
                default: return DockStyle.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                strips.ForEach(s => s.Dispose());
                strips.Clear();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>右键菜单：ShowPopup 弹出一个 ContextMenuStrip，每个链接一项。</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void ShowPopup(Point screenPoint)
        {
            menu?.Dispose();
            menu = new ContextMenuStrip();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                link.Item.Manager = link.Item.Manager ?? Manager;
                menu.Items.Add(link.Item.CreateView(true));
            }
            menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                menu?.Dispose();
                menu = null;
            }
            base.Dispose(disposing);
        }
    }
}

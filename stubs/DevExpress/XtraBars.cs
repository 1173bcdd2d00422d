// Stand-in for DevExpress.XtraBars: the bar manager, items and popup menus of the Macro connector's dialogs;
// a PopupMenu opens as a WinForms ContextMenuStrip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    public class ItemClickEventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }

        public BarItemLink Link { get; }
    }

    public class HighlightedLinkChangedEventArgs
    {
        internal HighlightedLinkChangedEventArgs(BarItemLink link)
        {
            Link = link;
        }

        public BarItemLink Link { get; }
    }

    public class BarItem
    {
        public string Caption, Hint, Name;
        public object Tag;
        public int Id;

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }

        /// <summary>
        /// The manager argument is ignored in this stub, so the item is not added to manager.Items
        /// as it is in DevExpress.
        /// </summary>
        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
        }
    }

    public class BarSubItem : BarItem
    {
        public readonly List<LinkPersistInfo> LinksPersistInfo = new List<LinkPersistInfo>();
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class LinkPersistInfo : BarItemLink
    {
        public LinkPersistInfo(BarItem item) : base(item) { }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager;
    }

    public class BarManager : Component, ISupportInitialize
    {
        public readonly List<BarDockControl> DockControls = new List<BarDockControl>();
        public readonly List<BarItem> Items = new List<BarItem>();
        public Control Form;
        public int MaxItemId;
        public ToolTipController ToolTipController;

        public BarManager(IContainer container = null)
        {
            container?.Add(this);
        }

        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;

        public void ForceLinkCreate() { }

        internal void RaiseHighlightedLinkChanged(BarItemLink link)
        {
            HighlightedLinkChanged?.Invoke(this, new HighlightedLinkChangedEventArgs(link));
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        private readonly ContextMenuStrip m_Menu = new ContextMenuStrip();
        public readonly List<LinkPersistInfo> LinksPersistInfo = new List<LinkPersistInfo>();
        public BarManager Manager;
        public string Name;

        public PopupMenu(IContainer container = null)
        {
            container?.Add(this);
            m_Menu.Closed += (sender, e) => Manager?.ToolTipController?.HideHint();
        }

        public void ClearLinks()
        {
            LinksPersistInfo.Clear();
        }

        public BarItemLink AddItem(BarItem item)
        {
            var link = new LinkPersistInfo(item);
            LinksPersistInfo.Add(link);
            return link;
        }

        public void ShowPopup(Point screenPoint)
        {
            m_Menu.Items.Clear();
            AddMenuItems(m_Menu.Items, LinksPersistInfo);
            m_Menu.Show(screenPoint);
        }

        private void AddMenuItems(ToolStripItemCollection menuItems, List<LinkPersistInfo> links)
        {
            foreach (var link in links)
            {
                var menuItem = new ToolStripMenuItem(link.Item.Caption);
                var subItem = link.Item as BarSubItem;
                if (subItem != null)
                    AddMenuItems(menuItem.DropDownItems, subItem.LinksPersistInfo);
                else
                    menuItem.Click += (sender, e) => link.Item.RaiseItemClick(link);
                menuItem.MouseEnter += (sender, e) => Manager?.RaiseHighlightedLinkChanged(link);
                menuItems.Add(menuItem);
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}

// Stand-in for DevExpress.XtraBars and its Ribbon (DevExpress WinForms suite): a plain RibbonControl
// that shows the buttons of its pages in a Windows Forms ToolStrip; a button raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        internal ToolStripButton Button;

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }

        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                // OnlyInCustomizing and OnlyInRuntime both leave the button shown in this stub,
                // while in DevExpress OnlyInCustomizing hides the item at runtime.
                if (Button != null) Button.Visible = value != BarItemVisibility.Never;
            }
        }
        private BarItemVisibility _visibility;

        public void PerformClick()
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarItemCollection : List<BarItem>
    {
        public void AddRange(BarItem[] items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, SmallWithText, SmallWithoutText, All }

    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroupItemLinkCollection : List<BarItem>
    {
        public new BarItem Add(BarItem item)
        {
            base.Add(item);
            return item;
        }
    }

    public class RibbonPageGroup : Component
    {
        private readonly RibbonPageGroupItemLinkCollection _itemLinks = new RibbonPageGroupItemLinkCollection();

        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get { return _itemLinks; } }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { base.AddRange(groups); }
    }

    public class RibbonPage : Component
    {
        private readonly RibbonPageGroupCollection _groups = new RibbonPageGroupCollection();

        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get { return _groups; } }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { base.AddRange(pages); }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private readonly BarItemCollection _items = new BarItemCollection();
        private readonly RibbonPageCollection _pages = new RibbonPageCollection();
        private readonly BarButtonItem _expandCollapseItem = new BarButtonItem();
        private readonly RibbonQuickAccessToolbar _toolbar = new RibbonQuickAccessToolbar();

        public RibbonControl()
        {
            Controls.Add(_strip);
        }

        public BarItemCollection Items { get { return _items; } }
        public RibbonPageCollection Pages { get { return _pages; } }
        public BarButtonItem ExpandCollapseItem { get { return _expandCollapseItem; } }
        public RibbonQuickAccessToolbar Toolbar { get { return _toolbar; } }
        public RibbonPage SelectedPage { get; set; }
        public string ApplicationButtonText { get; set; }
        public int MaxItemId { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public void BeginInit() { }

        /// <summary>Shows the buttons of every page's groups.</summary>
        public void EndInit()
        {
            // Buttons of all pages go side by side into one strip, and SelectedPage is ignored;
            // DevExpress shows page tabs with only the selected page's groups. Items added, or
            // captions changed, after EndInit are never shown here, while DevExpress updates the
            // ribbon.
            _strip.Items.Clear();
            foreach (RibbonPage page in _pages)
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItem item in group.ItemLinks)
                    {
                        BarItem target = item;
                        item.Button = new ToolStripButton(item.Caption, item.Glyph ?? item.LargeGlyph, delegate { target.PerformClick(); });
                        item.Button.Visible = item.Visibility != BarItemVisibility.Never;
                        _strip.Items.Add(item.Button);
                    }
        }
    }
}

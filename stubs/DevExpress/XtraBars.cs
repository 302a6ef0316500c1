// Stand-in for the DevExpress ribbon, which NuGet does not serve: plain Windows Forms controls
// with only the members that FlowNChartForm and its designer part call.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs { }

    /// <summary>
    /// A button that shows its Caption, has its Description as tooltip, raises ItemClick when
    /// clicked and is hidden while its Visibility is Never.
    /// </summary>
    public class BarButtonItem : Button
    {
        static readonly ToolTip DescriptionToolTip = new ToolTip();
        string description;
        BarItemVisibility visibility;

        public BarButtonItem()
        {
            AutoSize = true;
            UseMnemonic = false;
            Padding = new Padding(4, 0, 4, 0);
        }

        public event ItemClickEventHandler ItemClick;

        public string Caption { get => Text; set => Text = value; }

        public string Description
        {
            get => description;
            set { description = value; DescriptionToolTip.SetToolTip(this, value); }
        }

        public BarItemVisibility Visibility
        {
            get => visibility;
            set { visibility = value; Visible = value != BarItemVisibility.Never; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form { }

    public class RibbonControl : TabControl
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 110;
        }

        public TabPageCollection Pages => TabPages;
    }

    public class RibbonPage : TabPage
    {
        readonly FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill };

        public RibbonPage() { Controls.Add(groups); }

        public ControlCollection Groups => groups.Controls;
    }

    /// <summary>A group box that shows its Text above its items.</summary>
    public class RibbonPageGroup : GroupBox
    {
        readonly FlowLayoutPanel itemLinks = new FlowLayoutPanel
        {
            AutoSize = true,
            FlowDirection = FlowDirection.TopDown,
            Location = new System.Drawing.Point(3, 16),
            MaximumSize = new System.Drawing.Size(0, 66)
        };

        public RibbonPageGroup()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(itemLinks);
        }

        public ControlCollection ItemLinks => itemLinks.Controls;
    }
}

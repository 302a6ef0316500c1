namespace FENLAVIA.FlowNChart
{
    partial class FlowNChartForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLanguage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupApplication = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemChangeLanguage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCloseApplication = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBuyOrUnlock = new DevExpress.XtraBars.BarButtonItem();
            this.diagramControl1 = new DevExpress.XtraDiagram.DiagramControl();
            this.diagramToolboxDockPanel1 = new DevExpress.XtraDiagram.Docking.DiagramToolboxDockPanel();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.Add(this.ribbonPageGroupApplication);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroupLanguage);
            this.ribbonPage1.Text = "FlowNChart";
            // 
            // ribbonPageGroupApplication
            // 
            this.ribbonPageGroupApplication.ItemLinks.Add(this.barButtonItemCloseApplication);
            this.ribbonPageGroupApplication.ItemLinks.Add(this.barButtonItemAbout);
            this.ribbonPageGroupApplication.ItemLinks.Add(this.barButtonItemHelp);
            this.ribbonPageGroupApplication.ItemLinks.Add(this.barButtonItemBuyOrUnlock);
            this.ribbonPageGroupApplication.Text = "FlowNChart";
            // 
            // ribbonPageGroupLanguage
            // 
            this.ribbonPageGroupLanguage.ItemLinks.Add(this.barButtonItemChangeLanguage);
            // 
            // barButtonItems
            // 
            this.barButtonItemChangeLanguage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemChangeLanguage_ItemClick);
            this.barButtonItemCloseApplication.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCloseApplication_ItemClick);
            this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
            this.barButtonItemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
            this.barButtonItemBuyOrUnlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buyAndUnlockItem_ItemClick);
            this.barButtonItemBuyOrUnlock.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // diagramControl1
            // 
            this.diagramControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // diagramToolboxDockPanel1
            // 
            this.diagramToolboxDockPanel1.Width = 200;
            // 
            // FlowNChartForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.diagramControl1);
            this.Controls.Add(this.diagramToolboxDockPanel1);
            this.Controls.Add(this.ribbonControl1);
            this.Text = "FlowNChart";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlowNChartForm_FormClosing);
            this.Load += new System.EventHandler(this.FlowNChartForm_Load);
            this.Shown += new System.EventHandler(this.FlowNChartForm_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLanguage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupApplication;
        private DevExpress.XtraBars.BarButtonItem barButtonItemChangeLanguage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCloseApplication;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBuyOrUnlock;
        private DevExpress.XtraDiagram.DiagramControl diagramControl1;
        private DevExpress.XtraDiagram.Docking.DiagramToolboxDockPanel diagramToolboxDockPanel1;
    }
}

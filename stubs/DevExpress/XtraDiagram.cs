// Stand-in for the DevExpress diagram editor and its toolbox, which NuGet does not serve. The
// diagram control is a plain area that keeps its theme; rebuilding the editor would outgrow all
// its callers.
using System.Windows.Forms;

namespace DevExpress.Diagram.Core
{
    public enum DiagramThemes { Office, Linear }
}

namespace DevExpress.XtraDiagram
{
    public class DiagramControl : Panel
    {
        public DiagramControl() { BackColor = System.Drawing.Color.White; }

        public DiagramOptionsView OptionsView { get; } = new DiagramOptionsView();
    }

    public class DiagramOptionsView
    {
        public Diagram.Core.DiagramThemes Theme { get; set; }
    }
}

namespace DevExpress.XtraDiagram.Docking
{
    /// <summary>A panel docked at the left that holds the toolbox.</summary>
    public class DiagramToolboxDockPanel : Panel
    {
        public DiagramToolboxDockPanel()
        {
            Dock = DockStyle.Left;
            Controls.Add(Toolbox);
        }

        public DiagramToolboxControl Toolbox { get; } = new DiagramToolboxControl();
    }

    /// <summary>The toolbox: its menu button shows MenuButtonCaption.</summary>
    public class DiagramToolboxControl : Button
    {
        public DiagramToolboxControl()
        {
            Dock = DockStyle.Top;
            OptionsView = new ToolboxOptionsView(this);
        }

        public ToolboxOptionsView OptionsView { get; }
    }

    public class ToolboxOptionsView
    {
        readonly Control menuButton;

        public ToolboxOptionsView(Control menuButton) { this.menuButton = menuButton; }

        public string MenuButtonCaption { get => menuButton.Text; set => menuButton.Text = value; }
    }
}

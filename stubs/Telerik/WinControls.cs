// Stand-in for the Telerik WinForms controls (no registry serves them): plain WinForms panels,
// button and label with the members that the program's designer code sets.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI.Docking;

namespace Telerik.WinControls
{
    /// <summary>The root element of a control; its settings are only kept.</summary>
    public class RadElement
    {
        public Size MinSize { get; set; }
    }
}

namespace Telerik.WinControls.UI.Docking
{
    public enum SplitPanelSizeMode
    {
        Relative,
    }

    /// <summary>How a split panel is sized; kept as settings, the panels keep the designer's layout.</summary>
    public class SplitPanelSizeInfo
    {
        public SplitPanelSizeMode SizeMode { get; set; }
        public SizeF AutoSizeScale { get; set; }
        public Size SplitterCorrection { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>A panel that keeps the location and size the designer gives it, and its children.</summary>
    public class SplitPanel : Panel, ISupportInitialize
    {
        public RadElement RootElement { get; } = new RadElement();
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Holds split panels; nothing is dragged, so the orientation and splitter width are settings.</summary>
    public class RadSplitContainer : SplitPanel
    {
        public Orientation Orientation { get; set; }
        public int SplitterWidth { get; set; }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A transparent label that sizes itself to its text.</summary>
    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
        }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Stands in for DevExpress XtraReports.UserDesigner: the report designer's controllers and dock manager that a
// form's designer code sets up. The stand-in has no visual report designer, so they hold their settings.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UserDesigner
{
    /// <summary>Connects a design panel to a designer part (ribbon controller, dock manager).</summary>
    public class XRDesignPanelListener
    {
        public IComponent DesignControl { get; set; }
    }

    public class XRDesignDockManager : Component, ISupportInitialize
    {
        public XRDesignDockManager(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRDesignRibbonController : Component, ISupportInitialize
    {
        public XRDesignRibbonController(IContainer container)
        {
            container?.Add(this);
        }

        public Control RibbonControl { get; set; }
        public Control RibbonStatusBar { get; set; }
        public XRDesignDockManager XRDesignDockManager { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Opens reports in designer windows inside a container; holds its listeners.</summary>
    public class XRDesignMdiController : Component
    {
        public XRDesignMdiController(IContainer container)
        {
            container?.Add(this);
            DesignPanelListeners = new List<XRDesignPanelListener>();
        }

        public ContainerControl ContainerControl { get; set; }
        public Form Form { get; set; }
        public List<XRDesignPanelListener> DesignPanelListeners { get; private set; }
    }
}

using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio.DesignSurfaceExt
{
    /// <summary>
    /// A design surface as the label, receipt and price-board designers use it: its host, the
    /// controls they place on it, and the commands and guides that the Designer library drives.
    /// </summary>
    public interface IDesignSurfaceExt : IServiceProvider, IDisposable
    {
        IDesignerHost GetIDesignerHost();
        Control CreateControl(Type controlType, Size controlSize, Point controlLocation);
        Control CreateRootComponent(Type controlType, Size controlSize);
        Control GetView();
        void UseSnapLines();
        void UseGrid(Size gridSize);
        void UseGridWithoutSnapping(Size gridSize);
        void UseNoGuides();
        bool DoAction(CommandID command);
    }
}

// Stand-in for the outside design-surface library (global namespace Designer) that the label,
// receipt and price-board designers stand on; own code from its callers, over
// System.ComponentModel.Design.DesignSurface. Only the members they call. SwitchTabOrder runs the
// framework's tab-order command where a designer registers it (Mono's designers don't).
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using MelvoRio.Designer;
using MelvoRio.DesignSurfaceExt;

// The callers reach the interface and the modes as MelvoRio.Designer (or Designer. from inside
// namespace MelvoRio), and the class as global::Designer.Designer.
namespace MelvoRio.Designer
{
    public enum AlignmentModeEnum { SnapLines, Grid, GridWithoutSnapping, NoGuides }

    public interface IDesigner1
    {
        IDesignSurfaceExt ActiveDesignSurface { get; }
        PropertyGrid PropertyGridHost { get; }
        ListBox Toolbox { get; set; }
        IDesignSurfaceExt AddDesignSurface<T>(int width, int height, AlignmentModeEnum alignmentMode, Size gridSize) where T : Control;
        void RemoveDesignSurface(IDesignSurfaceExt surface);
        void SwitchTabOrder();
        void UndoOnDesignSurface();
        void RedoOnDesignSurface();
        void CutOnDesignSurface();
        void CopyOnDesignSurface();
        void PasteOnDesignSurface();
        void DeleteOnDesignSurface();
    }
}

namespace Designer
{

    /// <summary>The surfaces that a Designer holds, in the order they were added.</summary>
    public class DesignSurfaceManagerExt
    {
        public List<IDesignSurfaceExt> DesignSurfaces { get; } = new List<IDesignSurfaceExt>();
    }

    /// <summary>
    /// Shows each design surface on a tab, the active one beside a property grid that follows the
    /// surface's selection. Setting Parent places it, filling that control.
    /// </summary>
    public class Designer : UserControl, IDesigner1
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Dictionary<TabPage, IDesignSurfaceExt> _surfaceOfPage = new Dictionary<TabPage, IDesignSurfaceExt>();

        public Designer()
        {
            PropertyGridHost = new PropertyGrid { Dock = DockStyle.Right, Width = 260 };
            Dock = DockStyle.Fill;
            Controls.Add(_tabs);
            Controls.Add(PropertyGridHost);
        }

        public DesignSurfaceManagerExt DesignSurfaceManager { get; } = new DesignSurfaceManagerExt();
        public PropertyGrid PropertyGridHost { get; }
        public ListBox Toolbox { get; set; }

        public IDesignSurfaceExt ActiveDesignSurface
        {
            get
            {
                IDesignSurfaceExt surface;
                // While the window disposes its pages, Mono's SelectedTab throws on the stale index.
                int index = _tabs.SelectedIndex;
                if (index < 0 || index >= _tabs.TabPages.Count) return null;
                return _surfaceOfPage.TryGetValue(_tabs.TabPages[index], out surface) ? surface : null;
            }
        }

        /// <summary>Adds a surface whose root is a T of the given size, shows it and makes it active.</summary>
        public IDesignSurfaceExt AddDesignSurface<T>(int width, int height, AlignmentModeEnum alignmentMode, Size gridSize) where T : Control
        {
            DesignSurfaceExt surface = new DesignSurfaceExt();
            switch (alignmentMode)
            {
                case AlignmentModeEnum.Grid: surface.UseGrid(gridSize); break;
                case AlignmentModeEnum.GridWithoutSnapping: surface.UseGridWithoutSnapping(gridSize); break;
                case AlignmentModeEnum.NoGuides: surface.UseNoGuides(); break;
                default: surface.UseSnapLines(); break;
            }
            Control root = surface.CreateRootComponent(typeof(T), new Size(width, height));
            if (root == null) return null;
            ISelectionService selection = (ISelectionService)surface.GetService(typeof(ISelectionService));
            if (selection != null)
                selection.SelectionChanged += (s, e) => { if (ActiveDesignSurface == surface) PropertyGridHost.SelectedObject = selection.PrimarySelection; };
            Control view = surface.GetView();
            view.Dock = DockStyle.Fill;
            TabPage page = new TabPage(root.GetType().Name + " " + (DesignSurfaceManager.DesignSurfaces.Count + 1));
            page.Controls.Add(view);
            _surfaceOfPage.Add(page, surface);
            DesignSurfaceManager.DesignSurfaces.Add(surface);
            _tabs.TabPages.Add(page);
            _tabs.SelectedTab = page;
            PropertyGridHost.SelectedObject = root;
            return surface;
        }

        public void RemoveDesignSurface(IDesignSurfaceExt surface)
        {
            foreach (KeyValuePair<TabPage, IDesignSurfaceExt> pair in _surfaceOfPage)
            {
                if (pair.Value != surface) continue;
                _surfaceOfPage.Remove(pair.Key);
                _tabs.TabPages.Remove(pair.Key);
                pair.Key.Dispose();
                break;
            }
            DesignSurfaceManager.DesignSurfaces.Remove(surface);
            surface.Dispose();
            PropertyGridHost.SelectedObject = null;
        }

        public void SwitchTabOrder() { Run(StandardCommands.TabOrder); }
        public void UndoOnDesignSurface() { Run(StandardCommands.Undo); }
        public void RedoOnDesignSurface() { Run(StandardCommands.Redo); }
        public void CutOnDesignSurface() { Run(StandardCommands.Cut); }
        public void CopyOnDesignSurface() { Run(StandardCommands.Copy); }
        public void PasteOnDesignSurface() { Run(StandardCommands.Paste); }
        public void DeleteOnDesignSurface() { Run(StandardCommands.Delete); }

        private void Run(CommandID command)
        {
            if (ActiveDesignSurface != null) ActiveDesignSurface.DoAction(command);
        }
    }
}

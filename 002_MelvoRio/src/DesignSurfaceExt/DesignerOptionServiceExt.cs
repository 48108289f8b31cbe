/*
 * Four designer option services each give the Windows Forms design surface one fixed set of layout
 * aids: snaplines only, a grid with snapping, a visible grid without snapping, or no grid and no
 * snaplines. Each class overrides PopulateOptionCollection, which the base service calls to fill
 * its option tree. Each override builds a DesignerOptions object and hangs it under a
 * WindowsFormsDesigner page with a General child, the path the Windows Forms designer reads its
 * settings from. The two grid services take the grid size from their constructor and keep it in a
 * field until the options are built.
 */
using System.Drawing;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;

namespace MelvoRio.DesignSurfaceExt
{
    class DesignerOptionServiceExt_SnapLines : System.ComponentModel.Design.DesignerOptionService
    {
        public DesignerOptionServiceExt_SnapLines()
        {
        }

        protected override void PopulateOptionCollection(DesignerOptionCollection options)
        {
            // Only the root collection is filled here; the child pages get their contents from the
            // DesignerOptions object passed as their value, so calls for them return at once.
            if (options.Parent != null)
                return;
            DesignerOptions wfOptions = new DesignerOptions();
            // Grid size, snapping and grid display are left at the defaults a new DesignerOptions
            // carries.
            wfOptions.UseSnapLines = true;
            wfOptions.UseSmartTags = true;

            // This intermediate page has no value object, so it holds only the General child
            // created on the next line.
            DesignerOptionCollection winFormsDesignerOptions = this.CreateOptionCollection(options, "WindowsFormsDesigner", null);
            this.CreateOptionCollection(winFormsDesignerOptions, "General", wfOptions);
        }
    }

    class DesignerOptionServiceExt_Grid : System.ComponentModel.Design.DesignerOptionService
    {
        /// <summary>
        /// Kept until PopulateOptionCollection runs, so the size passed to the constructor is what
        /// the designer grid uses.
        /// </summary>
        private Size _gridSize;

        public DesignerOptionServiceExt_Grid(Size gridSize)
        {
            _gridSize = gridSize;
        }

        protected override void PopulateOptionCollection(DesignerOptionCollection options)
        {
            if (options.Parent != null)
                return;
            DesignerOptions wfOptions = new DesignerOptions();
            wfOptions.GridSize = _gridSize;
            wfOptions.SnapToGrid = true;
            wfOptions.ShowGrid = true;
            // Snaplines are off, so placement follows the grid settings above.
            wfOptions.UseSnapLines = false;
            wfOptions.UseSmartTags = true;

            DesignerOptionCollection winFormsDesignerOptions = this.CreateOptionCollection(options, "WindowsFormsDesigner", null);
            this.CreateOptionCollection(winFormsDesignerOptions, "General", wfOptions);
        }
    }

    class DesignerOptionServiceExt_GridWithoutSnapping : System.ComponentModel.Design.DesignerOptionService
    {
        private Size _gridSize;

        public DesignerOptionServiceExt_GridWithoutSnapping(Size gridSize)
        {
            _gridSize = gridSize;
        }

        protected override void PopulateOptionCollection(DesignerOptionCollection options)
        {
            if (options.Parent != null)
                return;
            DesignerOptions wfOptions = new DesignerOptions();
            wfOptions.GridSize = _gridSize;
            // Same as the grid service except SnapToGrid is false: the grid is drawn, but controls
            // are not pulled onto it.
            wfOptions.SnapToGrid = false;
            wfOptions.ShowGrid = true;
            wfOptions.UseSnapLines = false;
            wfOptions.UseSmartTags = true;

            DesignerOptionCollection winFormsDesignerOptions = this.CreateOptionCollection(options, "WindowsFormsDesigner", null);
            this.CreateOptionCollection(winFormsDesignerOptions, "General", wfOptions);
        }
    }

    class DesignerOptionServiceExt_NoGuides : System.ComponentModel.Design.DesignerOptionService
    {
        public DesignerOptionServiceExt_NoGuides()
        {
        }

        protected override void PopulateOptionCollection(DesignerOptionCollection options)
        {
            if (options.Parent != null)
                return;
            DesignerOptions wfOptions = new DesignerOptions();
            // Both grid flags are off, yet the size is still set, to a fixed 8 by 8 rather than a
            // value from a caller.
            wfOptions.GridSize = new Size(8, 8);
            wfOptions.SnapToGrid = false;
            wfOptions.ShowGrid = false;
            wfOptions.UseSnapLines = false;
            wfOptions.UseSmartTags = true;

            DesignerOptionCollection winFormsDesignerOptions = this.CreateOptionCollection(options, "WindowsFormsDesigner", null);
            this.CreateOptionCollection(winFormsDesignerOptions, "General", wfOptions);
        }
    }
}

/*
 * Strips Locked and DoubleBuffered from the design-time property list, then lets ControlDesigner
 * finish its filtering; it keeps no state of its own.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections;
using System.Collections.Generic;

namespace MelvoRio.MyControl
{
    public class ShapeDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        protected override void PostFilterProperties(IDictionary properties)
        {
            properties.Remove("Locked");
            properties.Remove("DoubleBuffered");

            base.PostFilterProperties(properties);
        }
    }
}

/*
 * Windows Forms design-time designer that drops the Locked and DoubleBuffered entries from the
 * property list before the base post-filter step, hiding them from the property grid.
 */
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelvoRio.MyControl
{
    public class BarCodeDesigner : ControlDesigner
    {

        protected override void PostFilterProperties(IDictionary properties)
        {
            properties.Remove("Locked");
            properties.Remove("DoubleBuffered");
            base.PostFilterProperties(properties);
        }
    }
}

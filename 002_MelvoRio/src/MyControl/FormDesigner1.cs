/*
 * A control designer that removes the Locked and DoubleBuffered entries from a designed control's
 * properties before the base designer finishes post-filtering.
 */
using System.Collections.Generic;
using System.Collections;

namespace MelvoRio.MyControl
{
    public class FormDesigner1 : System.Windows.Forms.Design.ControlDesigner
    {
        protected override void PostFilterProperties(System.Collections.IDictionary properties)
        {
            properties.Remove("Locked");
            properties.Remove("DoubleBuffered");
            base.PostFilterProperties(properties);
        }
    }
}

/*
 * The designer named by QRCode's Designer attribute. It removes Locked and DoubleBuffered from the
 * design-time property list, then runs the base designer's filtering.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
namespace MelvoRio.MyControl
{
    public class QRCodeDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        protected override void PostFilterProperties(System.Collections.IDictionary properties)
        {
            properties.Remove("Locked");
            properties.Remove("DoubleBuffered");
            base.PostFilterProperties(properties);
        }
    }
}

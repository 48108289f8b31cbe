/*
 * Attached to RichTextBox through its Designer attribute. It strips Locked and DoubleBuffered from
 * the design-time property list before base filtering runs.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
namespace MelvoRio.MyControl
{
    public class RichTextBoxDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        protected override void PostFilterProperties(System.Collections.IDictionary properties)
        {
            properties.Remove("Locked");
            properties.Remove("DoubleBuffered");
            base.PostFilterProperties(properties);
        }
    }
}

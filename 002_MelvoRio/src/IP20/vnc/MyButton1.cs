/*
 * Builds a flat, borderless Windows Forms button for one vnckey. The button's size comes from a
 * button type, and its background PNG is chosen from the key's numeric value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio.IP20.vnc
{
    public class MyButton1 : Button
    {
        private vnckey _vnckey;
        private string _name;
        private int _buttongType = 1;
        public MyButton1(string name, string imgName, vnckey vnckey,int buttongType=1)
            : base()
        {
            _name = name;
            _vnckey = vnckey;
            _buttongType = buttongType;
            // Type 1, the default, gives a 64x62 button. Any other type value gives 74x68.
            if (_buttongType == 1)
            {
                this.Width = 64;
                this.Height = 62;
            }
            else
            {
                this.Width = 74;
                this.Height = 68;
            }
            // Tag holds the key's integer value, so it can be read from the button itself without
            // the private field.
            this.Tag = (int)vnckey;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FlatAppearance.BorderSize = 0;
            this.FlatStyle = FlatStyle.Flat;
            string fname = "";
            int vint;
            vint = (int)vnckey;
            string datSubFix=".png"; 
            // Key values 1 to 40 map to PRE-<n>.png, and 53 to 56 map to V1.png to V4.png (for
            // example, 54 gives V2.png). A few single values get fixed names, and any other value
            // uses <n>.png.
            if (vint > 1 && vint <= 40) fname = "PRE-" + (int)vnckey + datSubFix;
            else if (vint == 1) fname = "PRE-" + (int)vnckey + datSubFix;
            else if (vint >= 53 && vint <= 56) fname = "V" + ((int)(vint - 52)) + datSubFix;
                else if (vint == 67) fname = "dot" + datSubFix;
                else if (vint == 68) fname = "CE" + datSubFix;
                else if (vint == 75) fname = "CH" + datSubFix;
                else if (vint == 76)
                    fname = "PLU" + datSubFix;
                else if (vint == 43) fname = "BACKSPACE" +datSubFix;
                else if (vint == 44) fname = "SHIFT" + datSubFix;
            else fname = vint + datSubFix;
            string filString = Application.StartupPath +"\\vncimage1\\"  + fname;
            // If the file is missing, the button simply has no background image and no error is
            // raised.
            if (System.IO.File.Exists(filString))
            this.BackgroundImage = Image.FromFile(filString);
        }
    }
}

// The base of Indus_LabelDesign, which the tree lacks: the label-designer state its code reads
// (the layout file, the design surface, the printer's dot scale, the shared lists) and its
// design-surface kit. The kit's controls are those of the other label designers of its line
// (Frm_LabelDesignNew's text, QR code, shapes; Frm_LabelDesign's picture, logo and barcode),
// with the single print ratio (_Ratio) that its layout records carry.
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace MelvoRio.Industry
{
    /// <summary>standard: the layout is in surface pixels; zebra: in printer dots (fDotLen a mm).</summary>
    public enum PrinterType { standard, zebra }

    public class ClassLabel : BaseForm
    {
        protected static ResourceManager rm = new ResourceManager(typeof(frm_Main));
        protected global::Designer.Designer DesignerCore;
        protected Designer.IDesigner1 IDesignerCore;
        protected PrinterType _printerType = PrinterType.standard;
        /// <summary>Surface pixels and printer dots per millimetre.</summary>
        protected float iDotLen = 8, fDotLen = 8;
        /// <summary>Font size of a field placed from the tree.</summary>
        protected int _fFontSize = 15;
        protected string path = "", FileName = "", pathReceive = "", scale = "", Sender = "";
        protected string _labelName = "Label", _FormatNumber = "1", _FormatFileName = "1";
        protected DataTable dt = new DataTable();
        protected List<string> list = new List<string>();
        protected Dictionary<string, string> sss = new Dictionary<string, string>();
        protected StringBuilder stringBuilder = new StringBuilder();
        /// <summary>False once the layout has been written.</summary>
        protected bool c = true;
        protected static int command;
        protected System.ComponentModel.IContainer components;
        protected ToolStripComboBox tscbo_LabelTemplates;
        protected ToolStripTextBox tstxt_LabelName;
        protected TreeView treeView1;

        /// <summary>
        /// Draws the elements of a design surface onto its picture bm, the bottom one first: Mono's
        /// DrawToBitmap paints the surface without its child controls.
        /// </summary>
        internal static void DrawElements(Control surface, System.Drawing.Bitmap bm)
        {
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bm))
                for (int i = surface.Controls.Count - 1; i >= 0; i--)
                {
                    Control ctl = surface.Controls[i];
                    System.Drawing.Bitmap part = new System.Drawing.Bitmap(ctl.Width, ctl.Height);
                    ctl.DrawToBitmap(part, new System.Drawing.Rectangle(0, 0, part.Width, part.Height));
                    g.DrawImage(part, ctl.Left, ctl.Top);
                }
        }
        protected PrintDocument printDocument1;
        protected PrintDialog printDialog1;
        protected PageSetupDialog pageSetupDialog1;

        protected static string rmGetString(string key)
        {
            return rm.GetString(key) ?? key;
        }

        public class Form : MyControl.Form { }

        public class TextBox : Frm_LabelDesignNew.TextBox
        {
            public int _Ratio { get; set; } = 1;
        }

        public class Label : Frm_LabelDesignNew.Label
        {
            public int _Ratio { get; set; } = 1;
        }

        public class Label1 : Label { }

        public class Picture : Frm_LabelDesign.Picture { }

        public class Logo : Frm_LabelDesign.Logo { }

        public class BarCode : Frm_LabelDesign.BarCode { }

        public class QRCode : Frm_LabelDesignNew.QRCode { }

        public class Line : Frm_LabelDesignNew.Line { }

        public class Rectangle : Frm_LabelDesignNew.Rectangle { }
    }
}

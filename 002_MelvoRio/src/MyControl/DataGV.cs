/*
 * An empty UserControl that creates a component container, scales by font, and disposes that
 * container when disposed.
 */
using System.Windows.Forms;

namespace MelvoRio.MyControl
{
    public class DataGV : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public DataGV()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}

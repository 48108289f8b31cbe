/*
 * Paints each tab in three steps. It fills the background by whether the tab is selected, then
 * centres the page's ImageList picture at the top, then centres the text in the space left below.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>A tab control whose fixed-size tabs show their ImageList picture above the text.</summary>
    public class TabControl1 : TabControl
    {
        public TabControl1()
        {
            // Fixed size gives every tab ItemSize, and owner-draw mode makes the control call
            // OnDrawItem.
            SizeMode = TabSizeMode.Fixed;
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            TabPage page = TabPages[e.Index];
            Rectangle r = GetTabRect(e.Index);
            using (Brush back = new SolidBrush(e.Index == SelectedIndex ? SystemColors.Window : SystemColors.Control))
                e.Graphics.FillRectangle(back, r);
            Image image = null;
            if (ImageList != null)
            {
                // A valid ImageIndex wins over ImageKey; a missing or out-of-range picture leaves
                // the tab with text only.
                if (page.ImageIndex >= 0 && page.ImageIndex < ImageList.Images.Count) image = ImageList.Images[page.ImageIndex];
                else if (!string.IsNullOrEmpty(page.ImageKey) && ImageList.Images.ContainsKey(page.ImageKey)) image = ImageList.Images[page.ImageKey];
            }
            // Without a picture the text is centred in the whole tab.
            int textTop = r.Top;
            if (image != null)
            {
                e.Graphics.DrawImage(image, r.Left + (r.Width - image.Width) / 2, r.Top + 2, image.Width, image.Height);
                textTop = r.Top + image.Height + 2;
            }
            TextRenderer.DrawText(e.Graphics, page.Text, Font, new Rectangle(r.Left, textTop, r.Width, r.Bottom - textTop), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

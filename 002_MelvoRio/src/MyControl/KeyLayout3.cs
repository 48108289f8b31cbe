/*
 * Paints a key-grid panel for one page of preset keys and reports clicks on them. Callers fill
 * Keys with DefinedKey items and set each item's rect, page and index. InvalidateLayout picks the
 * page, and a click on a key of that page raises KeyChanged carrying the key's index, with the key
 * itself as Tag. Painting fills the background and, when showGrid is set, draws horizontal lines
 * between the row bands into an off-screen bitmap, then copies it to the screen.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Data.Common;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Text;

namespace MelvoRio.MyControl
{
    public class KeyLayout3 : UserControl
    {
        /// <summary>
        /// Keys exposes this list by reference, so callers can add keys to it directly or replace
        /// it. Hit tests read each key's rect as the caller set it.
        /// </summary>
        private List<DefinedKey> _keys = new List<DefinedKey>();

        /// <summary>
        /// row and column split the client area into equal integer cells. At the default 476×242
        /// size, that gives cells of 47×60 pixels.
        /// </summary>
        private int row = 4;
        private int column = 10;
        private Color value = Color.White;
        private Color selected = Color.DarkRed;
        private Color hover = Color.DarkOrange;
        private Color background = Color.Orange;
        private bool showGrid = true;
        private Color gridColor = Color.DarkBlue;
        public delegate void KeyChangedHandler(object sender, PreKeyEventArgs e);

        /// <summary>
        /// Raised only from OnMouseClick. Subscribers receive a PreKeyEventArgs whose Tag is the
        /// clicked DefinedKey.
        /// </summary>
        public event KeyChangedHandler KeyChanged = null;
        /// <summary>
        /// The page that is clickable and counted in OnPaint, compared with DefinedKey.page.
        /// Setting it directly skips the repaint that InvalidateLayout adds.
        /// </summary>
        public int mCurrentPage = 1;


        public List<DefinedKey> Keys
        {
            get { return _keys; }
            set { _keys = value; }
        }
        public KeyLayout3()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle clipRectangle = this.ClientRectangle;

            Bitmap bufferBmp = null;

            // A new bitmap is created and disposed on every paint, sized to the whole client area
            // rather than to e.ClipRectangle.
            bufferBmp = new Bitmap(clipRectangle.Width, clipRectangle.Height);

            Graphics g = Graphics.FromImage(bufferBmp);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush brush = new SolidBrush(background))
            {
                g.FillRectangle(brush, clipRectangle);
            }

            int x = 0;
            int y = 0;

            int width_s = clipRectangle.Width;

            int height_s = clipRectangle.Height;

            int key_height = clipRectangle.Height / row;

            // Integer division drops the remainder: at a width of 476 the cells cover 470 pixels,
            // and the last 6 pixels show only the background.
            int key_width = clipRectangle.Width / column;

            int page_count = 0;

            int keys_per_page = 0;


            // For keys on the current page, keys_per_page counts up to column, then page_count
            // grows by one and the count restarts. For example, 23 such keys at 10 columns give
            // page_count 2 and keys_per_page 3.
            foreach (DefinedKey key in Keys)
            {
                if (key.page == mCurrentPage)
                {
                    keys_per_page += 1;
                    if (keys_per_page >= column)
                    {
                        keys_per_page = 0;
                        page_count += 1;
                    }
                }
            }
            int total_defined_key_slots = column * row;

            if (Keys.Count < total_defined_key_slots)
            {
                int number_of_rows_to_be_finished = (int)(Keys.Count / column);
                int number_of_cols_to_be_finished = (int)(Keys.Count % column);
            }
            if (showGrid)
            {
                // Lines start at r = 1, so the rows get row - 1 separators and no outer border. At
                // a height of 242 they sit at y = 60, 120 and 180.
                for (int r = 1; r < row; r++)
                {
                    y = key_height * r;
                    using (Pen pen = new Pen(gridColor))
                    {
                        g.DrawLine(pen, x, y, key_width * column, y);
                    }
                }
                x = 0;
                y = 0;
            }
            // The finished bitmap is drawn at the origin of the screen Graphics, and then the
            // bitmap's Graphics and the bitmap itself are freed.
            e.Graphics.DrawImage(bufferBmp, 0, 0);
            g.Dispose();
            bufferBmp.Dispose();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only keys on mCurrentPage are tested, and there is no break. Each such key whose
            // rect contains the point is selected and raises KeyChanged, and all other keys are
            // deselected.
            foreach (DefinedKey key in Keys)
            {
                if (key.page == mCurrentPage && key.rect.Contains(e.Location))
                {
                    key.selected = true;
                    this.Invalidate();
                    if (KeyChanged != null)
                    {
                        PreKeyEventArgs ev = new PreKeyEventArgs(key.index);
                        ev.Tag = key;
                        KeyChanged(this, ev);
                    }
                }
                else
                {
                    key.selected = false;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Unlike clicks, hover tests keys of every page, and Invalidate runs once for each key
            // under the pointer on every move.
            foreach (DefinedKey key in Keys)
            {
                if (key.rect.Contains(e.Location))
                {
                    key.hover = true;
                    this.Invalidate();
                }
                else
                {
                    key.hover = false;
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
        }

        /// <summary>
        /// cornerRadius is the arc radius, so each arc box is 2 × cornerRadius square. With rect
        /// 0,0,100,40 and radius 5, the top-left arc spans 0 to 10 on both axes and the top-right
        /// arc starts at x = 90.
        /// </summary>
        protected internal GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius)
        {
            GraphicsPath roundedRect = new GraphicsPath();
            roundedRect.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
            roundedRect.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
            roundedRect.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
            roundedRect.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
            roundedRect.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
            roundedRect.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
            roundedRect.CloseFigure();
            return roundedRect;
        }

        public void InvalidateLayout(int keyPage)
        {
            // Sets the page used by the counting in OnPaint and by clicks; selection and hover
            // flags are kept.
            mCurrentPage = keyPage;
            this.Invalidate();
        }
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

 
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KeyLayout3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KeyLayout3";
            this.Size = new System.Drawing.Size(476, 242);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Holds the data for one key. This control reads only index, selected, hover, rect and
        /// page; the other properties are not read here.
        /// </summary>
        public class DefinedKey
        {
            public int index { get; set; }
            public string name { get; set; }
            public string path { get; set; }
            public bool selected { get; set; }
            public bool hover { get; set; }
            public Rectangle rect { get; set; }
            public string key_number { get; set; }
            public string plu_number { get; set; }
            public string secondary_plu_number { get; set; }
            public long page { get; set; }
        }

        /// <summary>
        /// Index is fixed at construction. Tag can be set, and OnMouseClick sets it to the clicked
        /// DefinedKey.
        /// </summary>
        public class PreKeyEventArgs : EventArgs
        {
            private int _index;
            private object _tag;
            public PreKeyEventArgs(int index)
            {
                _index = index;
            }

            public int Index
            {
                get {
                    return _index;
                }
            }

            public object Tag
            {
                get { return _tag; }
                set { _tag = value; }
            }
        }

    }
}

using System;
using MelvoRio.MyControl;

namespace MelvoRio.Industry
{
    public partial class Indus_ReceiptDesign
    {
        //添加自定义 Form 需添加此类
        public class Form : System.Windows.Forms.Form, System.ComponentModel.ICustomTypeDescriptor
        {
            private const int DEFAULTSIZE_X = 1024;
            private const int DEFAULTSIZE_Y = 768;
            private static System.Collections.Hashtable FilterredPropertyNames = null;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private System.Drawing.Size _Size;

            public Form()
                : base()
            {
                FilterredPropertyNames = new System.Collections.Hashtable();
                FilterredPropertyNames.Add("ApplicationSettings", null);
                FilterredPropertyNames.Add("DataBindings", null);
                FilterredPropertyNames.Add("AcceptButton", null);
            
                FilterredPropertyNames.Add("AccessibleDescription", null);
                FilterredPropertyNames.Add("AccessibleName", null);
                FilterredPropertyNames.Add("AccessibleRole", null);

                FilterredPropertyNames.Add("AllowDrop", null);
                FilterredPropertyNames.Add("AutoScaleMode", null);

                FilterredPropertyNames.Add("AutoScroll", null);
                FilterredPropertyNames.Add("AutoScrollMargin", null);
                FilterredPropertyNames.Add("AutoScrollMinSize", null);
                FilterredPropertyNames.Add("AutoSize", null);
                FilterredPropertyNames.Add("AutoSizeMode", null);
                
                FilterredPropertyNames.Add("AutoValidate", null);
                FilterredPropertyNames.Add("BackColor", null);
                FilterredPropertyNames.Add("BackgroundImage", null);
                FilterredPropertyNames.Add("BackgroundImageLayout", null);
                FilterredPropertyNames.Add("CancelButton", null);
                FilterredPropertyNames.Add("CausesValidation", null);
                FilterredPropertyNames.Add("ContextMenuStrip", null);
                FilterredPropertyNames.Add("ControBox", null);
                FilterredPropertyNames.Add("Cursor", null);
                FilterredPropertyNames.Add("DoubleBuffered", null);
                FilterredPropertyNames.Add("Enabled", null);
                FilterredPropertyNames.Add("Font", null);
                FilterredPropertyNames.Add("ForeColor", null);
                FilterredPropertyNames.Add("FormBorderStyle", null);
                FilterredPropertyNames.Add("HelpButton", null);
                FilterredPropertyNames.Add("Icon", null);
                FilterredPropertyNames.Add("ImeMode", null);
                FilterredPropertyNames.Add("IsMdiContatiner", null);
                FilterredPropertyNames.Add("KeyPreview", null);
                FilterredPropertyNames.Add("Language", null);
                FilterredPropertyNames.Add("Location", null);
                FilterredPropertyNames.Add("MainMenuStrip", null);
                FilterredPropertyNames.Add("MaximizeBox", null);
                FilterredPropertyNames.Add("MaximumSize", null);
                FilterredPropertyNames.Add("MinimizeBox", null);
                FilterredPropertyNames.Add("MinimumSize", null);
                FilterredPropertyNames.Add("Padding", null);
                FilterredPropertyNames.Add("StartPosition", null);
                FilterredPropertyNames.Add("WindowState", null);
                FilterredPropertyNames.Add("ControlBox", null);
                FilterredPropertyNames.Add("IsMdiContainer", null);
                FilterredPropertyNames.Add("Opacity", null);
                FilterredPropertyNames.Add("ShowIcon", null);
                FilterredPropertyNames.Add("ShowInTaskbar", null);
                FilterredPropertyNames.Add("SizeGripStyle", null);
                FilterredPropertyNames.Add("TopMost", null);
                FilterredPropertyNames.Add("TransparencyKey", null);

                FilterredPropertyNames.Add("DrawGrid", null);
                FilterredPropertyNames.Add("GridSize", null);
                FilterredPropertyNames.Add("Locked", null);
                FilterredPropertyNames.Add("SnapToGrid", null);
                FilterredPropertyNames.Add("Tag", null);
                FilterredPropertyNames.Add("RightToLeft", null);
                FilterredPropertyNames.Add("RightToLeftLayout", null);
                FilterredPropertyNames.Add("UseWaitCursor", null);
                FilterredPropertyNames.Add("Text", null);

                this.Font = new System.Drawing.Font("等线", 10);
                this.BackColor = System.Drawing.Color.White;

                FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

                this.DoubleBuffered = true;
            }

#region 防止拖动分辨率变化

            [System.ComponentModel.Browsable(true)]
            public new System.Drawing.Size Size
            {
                get { return _Size; }
                set
                {
                    this.SizeDesign = value;
                    this.SizeRuntime = value;
                    _Size = value;
                }
            }

            private System.Drawing.Size mSizeDesign;
            [System.ComponentModel.Category("Layout")]
            [System.ComponentModel.Description("Sets the size of the form at design time.")]
            [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
            [System.ComponentModel.Browsable(false)]
            public System.Drawing.Size SizeDesign
            {
                get { return mSizeDesign; }
                set
                {
                    mSizeDesign = value;
                    if (this.DesignMode)
                    {
                        SetBounds(this.Left, this.Top, value.Width, value.Height);
                    }

                }
            }

            private System.Drawing.Size mSizeRuntime;
            [System.ComponentModel.Category("Layout")]
            [System.ComponentModel.Description("Sets the size of the form at runtime.")]
            [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
            [System.ComponentModel.Browsable(false)]
            public System.Drawing.Size SizeRuntime
            {
                get { return mSizeRuntime; }
                set
                {
                    mSizeRuntime = value;
                    if (!this.DesignMode)
                    {
                        base.Size = value;
                    }

                }
            }

            [System.Runtime.InteropServices.DllImport("User32.dll")]
            private extern static bool MoveWindow(IntPtr hWnd, int x, int y, int w, int h, bool Repaint);

            protected override void OnHandleCreated(EventArgs e)
            {
                base.OnHandleCreated(e);
                if (mSizeRuntime == System.Drawing.Size.Empty)
                {
                    this.SizeRuntime = new System.Drawing.Size(DEFAULTSIZE_X, DEFAULTSIZE_Y);
                }

                if (mSizeDesign == System.Drawing.Size.Empty)
                {
                    this.SizeDesign = new System.Drawing.Size(DEFAULTSIZE_X, DEFAULTSIZE_Y);
                }
            }

            System.ComponentModel.AttributeCollection System.ComponentModel.ICustomTypeDescriptor.GetAttributes()
            {
                return System.ComponentModel.TypeDescriptor.GetAttributes(this.GetType());
            }

            string System.ComponentModel.ICustomTypeDescriptor.GetClassName()
            {
                return System.ComponentModel.TypeDescriptor.GetClassName(this.GetType());
            }

            string System.ComponentModel.ICustomTypeDescriptor.GetComponentName()
            {
                return System.ComponentModel.TypeDescriptor.GetComponentName(this.GetType());
            }

            System.ComponentModel.TypeConverter System.ComponentModel.ICustomTypeDescriptor.GetConverter()
            {
                return System.ComponentModel.TypeDescriptor.GetConverter(this.GetType());
            }

            System.ComponentModel.EventDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultEvent()
            {
                return System.ComponentModel.TypeDescriptor.GetDefaultEvent(this.GetType());
            }

            System.ComponentModel.PropertyDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultProperty()
            {
                return System.ComponentModel.TypeDescriptor.GetDefaultProperty(this.GetType());
            }

            object System.ComponentModel.ICustomTypeDescriptor.GetEditor(Type type)
            {
                return System.ComponentModel.TypeDescriptor.GetEditor(this.GetType(), type);
            }

            System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
            {
                return System.ComponentModel.TypeDescriptor.GetEvents(this.GetType(), attributes);
            }

            System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents()
            {
                return System.ComponentModel.TypeDescriptor.GetEvents(this.GetType());
            }

            System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                return this.FilterProperties(System.ComponentModel.TypeDescriptor.GetProperties(this.GetType(), attributes));
            }

            System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
            {
                return this.FilterProperties(System.ComponentModel.TypeDescriptor.GetProperties(this.GetType()));
            }

            object System.ComponentModel.ICustomTypeDescriptor.GetPropertyOwner(System.ComponentModel.PropertyDescriptor proerty)
            {
                return this;
            }

            private System.ComponentModel.PropertyDescriptorCollection FilterProperties(System.ComponentModel.PropertyDescriptorCollection properties)
            {
                System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor> retProperties = new System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor>();
                foreach (System.ComponentModel.PropertyDescriptor propertyDescriptor in properties)
                {
                    if (!FilterredPropertyNames.ContainsKey(propertyDescriptor.Name))
                    {
                        retProperties.Add(propertyDescriptor);
                    }
                }

                return new System.ComponentModel.PropertyDescriptorCollection(retProperties.ToArray(), true);
            }

#endregion
        }

        //添加自定义 控件需添加此类（1.控件无法移动 2.更改控件大小）
        public class SplitContainer : System.Windows.Forms.SplitContainer, System.ComponentModel.ICustomTypeDescriptor
        {
            private static System.Collections.Hashtable FilterredPropertyNames = null;

            public SplitContainer()
                : base()
            {
                FilterredPropertyNames = new System.Collections.Hashtable();
                FilterredPropertyNames.Add("Anchor", null);
                FilterredPropertyNames.Add("Dock", null);
                FilterredPropertyNames.Add("FixedPanel", null);
                FilterredPropertyNames.Add("IsSplitterFixed", null);
                FilterredPropertyNames.Add("Location", null);
                FilterredPropertyNames.Add("Margin", null);
                FilterredPropertyNames.Add("MaximumSize", null);
                FilterredPropertyNames.Add("MinimumSize", null);
                FilterredPropertyNames.Add("Panel1Collapsed", null);
                FilterredPropertyNames.Add("Panel1MinSize", null);
                FilterredPropertyNames.Add("Panel2Collapsed", null);
                FilterredPropertyNames.Add("Panel2MinSize", null);
                FilterredPropertyNames.Add("CausesValidation", null);
                FilterredPropertyNames.Add("AccessibleDescription", null);
                FilterredPropertyNames.Add("AccessibleName", null);
                FilterredPropertyNames.Add("AccessibleRole", null);
                FilterredPropertyNames.Add("DataBindings", null);
                FilterredPropertyNames.Add("Tag", null);
                FilterredPropertyNames.Add("Cursor", null);
                FilterredPropertyNames.Add("Font", null);
                FilterredPropertyNames.Add("ForeColor", null);
                FilterredPropertyNames.Add("Panel1", null);
                FilterredPropertyNames.Add("Panel2", null);
                FilterredPropertyNames.Add("RightToLeft", null);
                FilterredPropertyNames.Add("UseWaitCursor", null);
                FilterredPropertyNames.Add("AllowDrop", null);
                FilterredPropertyNames.Add("ContextMenuStrip", null);
                FilterredPropertyNames.Add("Enabled", null);
                FilterredPropertyNames.Add("ImeMode", null);
                FilterredPropertyNames.Add("Orientation", null);
                FilterredPropertyNames.Add("TabIndex", null);
                FilterredPropertyNames.Add("TabStop", null);
                FilterredPropertyNames.Add("Visible", null);
                FilterredPropertyNames.Add("BackColor", null);
                FilterredPropertyNames.Add("BackgroundImage", null);
                FilterredPropertyNames.Add("BorderStyle", null);
            }

            System.ComponentModel.AttributeCollection System.ComponentModel.ICustomTypeDescriptor.GetAttributes()
            {
                return System.ComponentModel.TypeDescriptor.GetAttributes(this.GetType());
            }

            string System.ComponentModel.ICustomTypeDescriptor.GetClassName()
            {
                return System.ComponentModel.TypeDescriptor.GetClassName(this.GetType());
            }

            string System.ComponentModel.ICustomTypeDescriptor.GetComponentName()
            {
                return System.ComponentModel.TypeDescriptor.GetComponentName(this.GetType());
            }

            System.ComponentModel.TypeConverter System.ComponentModel.ICustomTypeDescriptor.GetConverter()
            {
                return System.ComponentModel.TypeDescriptor.GetConverter(this.GetType());
            }

            System.ComponentModel.EventDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultEvent()
            {
                return System.ComponentModel.TypeDescriptor.GetDefaultEvent(this.GetType());
            }

            System.ComponentModel.PropertyDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultProperty()
            {
                return System.ComponentModel.TypeDescriptor.GetDefaultProperty(this.GetType());
            }

            object System.ComponentModel.ICustomTypeDescriptor.GetEditor(Type type)
            {
                return System.ComponentModel.TypeDescriptor.GetEditor(this.GetType(), type);
            }

            System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
            {
                return System.ComponentModel.TypeDescriptor.GetEvents(this.GetType(), attributes);
            }

            System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents()
            {
                return System.ComponentModel.TypeDescriptor.GetEvents(this.GetType());
            }

            System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                return this.FilterProperties(System.ComponentModel.TypeDescriptor.GetProperties(this.GetType(), attributes));
            }

            System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
            {
                return this.FilterProperties(System.ComponentModel.TypeDescriptor.GetProperties(this.GetType()));
            }

            object System.ComponentModel.ICustomTypeDescriptor.GetPropertyOwner(System.ComponentModel.PropertyDescriptor proerty)
            {
                return this;
            }

            private System.ComponentModel.PropertyDescriptorCollection FilterProperties(System.ComponentModel.PropertyDescriptorCollection properties)
            {
                System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor> retProperties = new System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor>();
                foreach (System.ComponentModel.PropertyDescriptor propertyDescriptor in properties)
                {
                    if (!FilterredPropertyNames.ContainsKey(propertyDescriptor.Name))
                    {
                        retProperties.Add(propertyDescriptor);
                    }
                }

                return new System.ComponentModel.PropertyDescriptorCollection(retProperties.ToArray(), true);
            }

        }

        //添加自定义 控件需添加此类（1.控件无法移动 2.更改控件大小）
        public class Panel : System.Windows.Forms.Panel, System.ComponentModel.ICustomTypeDescriptor
        {
            private static System.Collections.Hashtable FilterredPropertyNames = null;

            public Panel()
                : base()
            {
                FilterredPropertyNames = new System.Collections.Hashtable();
                FilterredPropertyNames.Add("AutoScroll", null);
                FilterredPropertyNames.Add("AutoScrollMargin", null);
                FilterredPropertyNames.Add("Margin", null);
                FilterredPropertyNames.Add("Padding", null);
                FilterredPropertyNames.Add("CausesValidation", null);
                FilterredPropertyNames.Add("AccessibleDescription", null);
                FilterredPropertyNames.Add("AccessibleName", null);
                FilterredPropertyNames.Add("AccessibleRole", null);
                FilterredPropertyNames.Add("DrawGrid", null);
                FilterredPropertyNames.Add("DataBindings", null);
                FilterredPropertyNames.Add("Tag", null);
                FilterredPropertyNames.Add("BackColor", null);
                FilterredPropertyNames.Add("BackgroundImage", null);
                FilterredPropertyNames.Add("BackgroundImageLayout", null);
                FilterredPropertyNames.Add("Cursor", null);
                FilterredPropertyNames.Add("Font", null);
                FilterredPropertyNames.Add("ForeColor", null);
                FilterredPropertyNames.Add("RightToLeft", null);
                FilterredPropertyNames.Add("UseWaitCursor", null);
                FilterredPropertyNames.Add("AllowDrop", null);
                FilterredPropertyNames.Add("ContextMenuStrip", null);
                FilterredPropertyNames.Add("Enabled", null);
                FilterredPropertyNames.Add("ImeMode", null);
            }

            System.ComponentModel.AttributeCollection System.ComponentModel.ICustomTypeDescriptor.GetAttributes()
            {
                return System.ComponentModel.TypeDescriptor.GetAttributes(this.GetType());
            }

            string System.ComponentModel.ICustomTypeDescriptor.GetClassName()
            {
                return System.ComponentModel.TypeDescriptor.GetClassName(this.GetType());
            }

            string System.ComponentModel.ICustomTypeDescriptor.GetComponentName()
            {
                return System.ComponentModel.TypeDescriptor.GetComponentName(this.GetType());
            }

            System.ComponentModel.TypeConverter System.ComponentModel.ICustomTypeDescriptor.GetConverter()
            {
                return System.ComponentModel.TypeDescriptor.GetConverter(this.GetType());
            }

            System.ComponentModel.EventDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultEvent()
            {
                return System.ComponentModel.TypeDescriptor.GetDefaultEvent(this.GetType());
            }

            System.ComponentModel.PropertyDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultProperty()
            {
                return System.ComponentModel.TypeDescriptor.GetDefaultProperty(this.GetType());
            }

            object System.ComponentModel.ICustomTypeDescriptor.GetEditor(Type type)
            {
                return System.ComponentModel.TypeDescriptor.GetEditor(this.GetType(), type);
            }

            System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
            {
                return System.ComponentModel.TypeDescriptor.GetEvents(this.GetType(), attributes);
            }

            System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents()
            {
                return System.ComponentModel.TypeDescriptor.GetEvents(this.GetType());
            }

            System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                return this.FilterProperties(System.ComponentModel.TypeDescriptor.GetProperties(this.GetType(), attributes));
            }

            System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
            {
                return this.FilterProperties(System.ComponentModel.TypeDescriptor.GetProperties(this.GetType()));
            }

            object System.ComponentModel.ICustomTypeDescriptor.GetPropertyOwner(System.ComponentModel.PropertyDescriptor proerty)
            {
                return this;
            }

            private System.ComponentModel.PropertyDescriptorCollection FilterProperties(System.ComponentModel.PropertyDescriptorCollection properties)
            {
                System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor> retProperties = new System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor>();
                foreach (System.ComponentModel.PropertyDescriptor propertyDescriptor in properties)
                {
                    if (!FilterredPropertyNames.ContainsKey(propertyDescriptor.Name))
                    {
                        retProperties.Add(propertyDescriptor);
                    }
                }

                return new System.ComponentModel.PropertyDescriptorCollection(retProperties.ToArray(), true);
            }
        }

        //添加自定义 控件需添加此类（1.控件无法移动 2.更改控件大小）
        public class Label : System.Windows.Forms.Label, System.ComponentModel.ICustomTypeDescriptor
        {
            private static System.Collections.Hashtable FilterredPropertyNames = null;

            private float _FontSize;
            private Style _style = Style.Bold;
            private int HeightRatio;
            private int WidthRatio;

            public Label()
                : base()
            {
                FilterredPropertyNames = new System.Collections.Hashtable();
                FilterredPropertyNames.Add("ApplicationSettings", null);
                FilterredPropertyNames.Add("DataBindings", null);

                FilterredPropertyNames.Add("AccessibleDescription", null);
                FilterredPropertyNames.Add("AccessibleName", null);
                FilterredPropertyNames.Add("AccessibleRole", null);

                FilterredPropertyNames.Add("AllowDrop", null);
                FilterredPropertyNames.Add("Dock", null);
                FilterredPropertyNames.Add("Anchor", null);
                FilterredPropertyNames.Add("AutoEllipsis", null);
                FilterredPropertyNames.Add("BorderStyle", null);
                FilterredPropertyNames.Add("CausesValidation", null);
                FilterredPropertyNames.Add("ContextMenuStrip", null);
                FilterredPropertyNames.Add("Cursor", null);
                FilterredPropertyNames.Add("Enabled", null);
                FilterredPropertyNames.Add("FlatStyle", null);
                FilterredPropertyNames.Add("GenerateMember", null);
                FilterredPropertyNames.Add("Image", null);
                FilterredPropertyNames.Add("ImageAlign", null);
                FilterredPropertyNames.Add("ImageIndex", null);
                FilterredPropertyNames.Add("ImageKey", null);
                FilterredPropertyNames.Add("ImageList", null);
                FilterredPropertyNames.Add("RightToLeft", null);
                FilterredPropertyNames.Add("UseCompatibleTextRendering", null);
                FilterredPropertyNames.Add("UseMnemonic", null);
                FilterredPropertyNames.Add("UseWaitCursor", null);
                FilterredPropertyNames.Add("Visible", null);
                FilterredPropertyNames.Add("Margin", null);
                FilterredPropertyNames.Add("Padding", null);
                FilterredPropertyNames.Add("Tag", null);
                FilterredPropertyNames.Add("MaximumSize", null);
                FilterredPropertyNames.Add("MinimumSize", null);
                FilterredPropertyNames.Add("Font", null);
                FilterredPropertyNames.Add("BackColor", null);
                FilterredPropertyNames.Add("ForeColor", null);


                this.Width = 120;
                this.Height = 27;
                this.FontSize = 10;
                this.style = _style;
            }

            public enum Style { Regular, Bold, Color }

            [System.ComponentModel.DefaultValue(10)]
            public float FontSize
            {
                get { return _FontSize; }
                set
                {
                    _FontSize = value;
                    this.Font = new System.Drawing.Font("等线", value, this.Font.Style);
                }
            }

            [System.ComponentModel.Browsable(true)]
            [System.ComponentModel.DisplayName("Style")]
            [System.ComponentModel.DefaultValue(Style.Bold)]
            [System.ComponentModel.Description("Regular:Font Style is Regular;Bold:Font Style is Bold;Color:Back Color is Black,Fore Color is White.")]
            public Style style
            {
                get { return _style; }
                set
                {
                    if (value == Style.Regular)
                    {
                        this.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Regular);
                        this.BackColor = System.Drawing.Color.White;
                        this.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (value == Style.Bold)
                    {
                        this.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                        this.BackColor = System.Drawing.Color.White;
                        this.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (value == Style.Color)
                    {
                        this.BackColor = System.Drawing.Color.Black;
                        this.ForeColor = System.Drawing.Color.White;
                    }

                    this._style = value;
                }
            }

            [System.ComponentModel.DefaultValue(1)]
            public int _HeightRatio
            {
                get { return this.HeightRatio; }
                set { this.HeightRatio = value; }
            }

            [System.ComponentModel.DefaultValue(1)]
            public int _WidthRatio
            {
                get { return this.WidthRatio; }
                set { this.WidthRatio = value; }
            }

            [System.ComponentModel.Browsable(true)]
            public new int TabIndex
            {
                get { return base.TabIndex; }
                set
                {
                    if (value > this.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < this.TabIndex)
                    {
                        this.SendToBack();
                    }
                    base.TabIndex = value;
                }
            }

            System.ComponentModel.AttributeCollection System.ComponentModel.ICustomTypeDescriptor.GetAttributes()
            {
                return System.ComponentModel.TypeDescriptor.GetAttributes(this.GetType());
            }

            string System.ComponentModel.ICustomTypeDescriptor.GetClassName()
            {
                return System.ComponentModel.TypeDescriptor.GetClassName(this.GetType());
            }

            string System.ComponentModel.ICustomTypeDescriptor.GetComponentName()
            {
                return System.ComponentModel.TypeDescriptor.GetComponentName(this.GetType());
            }

            System.ComponentModel.TypeConverter System.ComponentModel.ICustomTypeDescriptor.GetConverter()
            {
                return System.ComponentModel.TypeDescriptor.GetConverter(this.GetType());
            }

            System.ComponentModel.EventDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultEvent()
            {
                return System.ComponentModel.TypeDescriptor.GetDefaultEvent(this.GetType());
            }

            System.ComponentModel.PropertyDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultProperty()
            {
                return System.ComponentModel.TypeDescriptor.GetDefaultProperty(this.GetType());
            }

            object System.ComponentModel.ICustomTypeDescriptor.GetEditor(Type type)
            {
                return System.ComponentModel.TypeDescriptor.GetEditor(this.GetType(), type);
            }

            System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
            {
                return System.ComponentModel.TypeDescriptor.GetEvents(this.GetType(), attributes);
            }

            System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents()
            {
                return System.ComponentModel.TypeDescriptor.GetEvents(this.GetType());
            }

            System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                return this.FilterProperties(System.ComponentModel.TypeDescriptor.GetProperties(this.GetType(), attributes));
            }

            System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
            {
                return this.FilterProperties(System.ComponentModel.TypeDescriptor.GetProperties(this.GetType()));
            }

            object System.ComponentModel.ICustomTypeDescriptor.GetPropertyOwner(System.ComponentModel.PropertyDescriptor proerty)
            {
                return this;
            }

            private System.ComponentModel.PropertyDescriptorCollection FilterProperties(System.ComponentModel.PropertyDescriptorCollection properties)
            {
                System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor> retProperties = new System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor>();
                foreach (System.ComponentModel.PropertyDescriptor propertyDescriptor in properties)
                {
                    if (!FilterredPropertyNames.ContainsKey(propertyDescriptor.Name))
                    {
                        retProperties.Add(propertyDescriptor);
                    }
                }

                return new System.ComponentModel.PropertyDescriptorCollection(retProperties.ToArray(), true);
            }
        }

        //添加自定义 控件需添加此类（1.控件无法移动 2.更改控件大小）
        public partial class TextBox : MelvoRio.MyControl.RichTextBox
        {
            public override System.ComponentModel.ISite Site
            {
                get { return base.Site; }
                set
                {
                    base.Site = value;
                    System.ComponentModel.Design.IComponentChangeService icService = (System.ComponentModel.Design.IComponentChangeService)this.GetService(typeof(System.ComponentModel.Design.IComponentChangeService));
                    if (icService != null)
                    {
                        icService.ComponentChanged += new System.ComponentModel.Design.ComponentChangedEventHandler((sender, e) => { this.MaxLength = this.Width / 12; });
                        icService.ComponentAdded += new System.ComponentModel.Design.ComponentEventHandler((sender, e) => { });
                        icService.ComponentRemoved += new System.ComponentModel.Design.ComponentEventHandler((sender, e) => { });
                    }
                }
            }
        }
    }
}

/*
 * Defines the elements a label layout is built from, as controls nested in Frm_LabelDesignNew: two
 * QR-style code controls, a line, and rectangle and ellipse shapes, plus a small separate form.
 * The QR and line controls clamp their own location to the printable margins from PrintCommon each
 * time they paint, so one placed past the left or top edge snaps back. In all five controls the
 * TabIndex setter also sets layering: raising the number brings the element in front of its
 * siblings and lowering it sends it behind. Browsable and display-name attributes decide what the
 * property grid shows, and for the two shapes a property-name filter behind ICustomTypeDescriptor
 * hides more. The QR controls fill placeholders in their Code string from Content, and when their
 * own values are empty they fall back to shared lists in GlobalVars4.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Reflection;
using System.Web.Services;
using System.Windows.Forms;
using EasyHttp.Http;
using Newtonsoft.Json;

using MelvoRio.ShapeControl;

#pragma warning disable 162
#pragma warning disable 219
namespace MelvoRio
{
    /// <summary>
    /// Frm_LabelDesignNew 的摘要描述。
    /// </summary>
    public partial class Frm_LabelDesignNew : System.Windows.Forms.Form
    {
        public partial class QRCode : MelvoRio.MyControl.QRCode
        {
            /// <summary>
            /// Preset sizes for SizeLevel. The numbers 0 to 6 only put the presets in order; the
            /// pixel side each one gives is set in the SizeLevel setter, from 145 for _Size1 down
            /// to 24 for _Size7.
            /// </summary>
            public enum QRSize
            {
                _Size1 = 0,
                _Size2 = 1,
                _Size3 = 2,
                _Size4 = 3,
                _Size5 = 4,
                _Size6 = 5,
                _Size7 = 6,
            }

            /// <summary>
            /// Before drawing, pulls the control back into the printable area. An X left of
            /// PrintCommon._leftEdge or a Y above PrintCommon._topDisable is raised to that bound,
            /// and the other coordinate is kept.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                // Only raises coordinates, so a control can still extend past the right or bottom
                // edge. For example, with a left edge of 10, a control at (4, 50) moves to (10,
                // 50).
                if (this.Location.X < PrintCommon._leftEdge) this.Location = new System.Drawing.Point(PrintCommon._leftEdge, this.Location.Y);
                if (this.Location.Y < PrintCommon._topDisable) this.Location = new System.Drawing.Point(this.Location.X, PrintCommon._topDisable);
                base.OnPaint(e);
            }

            #region 屬性

            /// <summary>
            /// Hidden from the grid, because this control's size comes from SizeLevel, whose setter
            /// writes base.Size directly.
            /// </summary>
            [Browsable(false)]
            [LocalizedDisplayName("Size")]
            new public Size Size { get { return base.Size; } set { base.Size = value; } }

            /// <summary>
            /// A pass-through override whose only job is to carry the grid attributes; here they
            /// hide the text from the grid.
            /// </summary>
            [Browsable(false)]
            [LocalizedDisplayName("QRCodeText")]
            public override String Text
            {
                get
                {
                    return base.Text;
                }

                set
                {
                    base.Text = value;
                }
            }

            /// <summary>
            /// Stored as given. The DefaultValue of "QR" only tells the grid which value counts as
            /// unchanged; it does not set the field.
            /// </summary>
            [Browsable(true)]
            [DefaultValue("QR")]
            [LocalizedDisplayName("QRType")]
            public string QRType
            {
                get { return _QRType; }
                set
                {
                    _QRType = value;
                }
            }

            /// <summary>
            /// Hidden from the grid. When no content of its own is set, the getter falls back to
            /// the shared GlobalVars4.List4.
            /// </summary>
            [Browsable(false)]
            [TypeConverterAttribute(typeof(MelvoRio.MyControl.stringConverter4))]
            [LocalizedDisplayName("Contents")]
            public string Content
            {
                get
                {
                    string tempResult = "";
                    // Null and empty count the same. Setting "" therefore reads back as the first
                    // entry of List4, or as "" when that list is null or has no items.
                    if (_Content != null && _Content != "")
                    {
                        tempResult = _Content;
                    }
                    else
                    {
                        if (MelvoRio.MyControl.GlobalVars4.List4 != null && MelvoRio.MyControl.GlobalVars4.List4.Count > 0)
                        {
                            tempResult = MelvoRio.MyControl.GlobalVars4.List4[0];
                        }
                    }
                    return tempResult;
                }
                set
                {
                    _Content = value;
                    // Each placeholder from remark1 to remark8 in Code is replaced with the new
                    // value, so all eight carry the same text. Once replaced, the placeholders are
                    // gone. For example, Code "A|remark1|remark3" set to "X" becomes "A|X|X", and
                    // a later set to "Y" leaves Code unchanged.
                    Code = Code.Replace("remark1", value).Replace("remark2", value).Replace("remark3", value).Replace("remark4", value).Replace("remark5", value).Replace("remark6", value).Replace("remark7", value).Replace("remark8", value);
                }
            }

            /// <summary>
            /// Stored as given, with no range check.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Version")]
            public int Version
            {
                get { return _Version; }
                set
                {
                    _Version = value;
                }
            }

            /// <summary>
            /// Choosing a preset records it and also resizes the control to a square. Since Size is
            /// hidden, this is the only size setting the grid offers for this control.
            /// </summary>
            [Browsable(true)]
            [DefaultValue(QRSize._Size1)]
            public QRSize SizeLevel
            {
                get { return _SizeLevel; }
                set
                {
                    _SizeLevel = value;
                    // These are starting values only; every named preset overwrites them. A value
                    // outside the enum, such as one cast from 9, reaches the final else and gets
                    // 100 x 100, while _Size4 gives 86 x 86.
                    int width = 145;
                    int height = 145;
                    if (_SizeLevel == QRSize._Size1)
                    {
                        width = 145;
                        height = 145;
                    }
                    else if (_SizeLevel == QRSize._Size2)
                    {
                        width = 125;
                        height = 125;
                    }
                    else if (_SizeLevel == QRSize._Size3)
                    {
                        width = 100;
                        height = 100;
                    }
                    else if (_SizeLevel == QRSize._Size4)
                    {
                        width = 86;
                        height = 86;
                    }
                    else if (_SizeLevel == QRSize._Size5)
                    {
                        width = 58;
                        height = 58;
                    }
                    else if (_SizeLevel == QRSize._Size6)
                    {
                        width = 40;
                        height = 40;
                    }
                    else if (_SizeLevel == QRSize._Size7)
                    {
                        width = 24;
                        height = 24;
                    }
                    else
                    {
                        width = 100;
                        height = 100;
                    }

                    // The resize runs on every set, even when the level is unchanged, so it
                    // replaces any size given in between.
                    base.Size = new Size(width, height);
                }
            }

            /// <summary>
            /// Unlike QRType, the getter falls back to the first entry of GlobalVars4.List5 when
            /// the stored format is null or empty. The grid converts the text through
            /// stringConverter5.
            /// </summary>
            [Browsable(true)]
            [TypeConverterAttribute(typeof(MelvoRio.MyControl.stringConverter5))]
            [LocalizedDisplayName("QRFormat")]
            public string QRFormat
            {
                get
                {
                    string tempResult = "";
                    if (_QRFormat != null && _QRFormat != "")
                    {
                        tempResult = _QRFormat;
                    }
                    else
                    {
                        if (MelvoRio.MyControl.GlobalVars4.List5 != null && MelvoRio.MyControl.GlobalVars4.List5.Count > 0)
                        {
                            tempResult = MelvoRio.MyControl.GlobalVars4.List5[0];
                        }
                    }
                    return tempResult;
                }
                set
                {
                    _QRFormat = value;
                }
            }

            /// <summary>
            /// Hidden from the grid and stored as given; nothing in this control reads it.
            /// </summary>
            [Browsable(false)]
            [LocalizedDisplayName("MatrixSize")]
            public int MatrixSize
            {
                get { return _MatrixSize; }
                set
                {
                    _MatrixSize = value;
                }
            }

            /// <summary>
            /// Has no LocalizedDisplayName, so the grid shows it under its own name. It is stored
            /// without a range check.
            /// </summary>
            [Browsable(true)]
            public int FaultTolerant
            {
                get { return _FaultTolerant; }
                set { _FaultTolerant = value; }
            }

            /// <summary>
            /// Hidden from the grid. Besides direct sets, it is rewritten by the Content setter's
            /// placeholder replacement.
            /// </summary>
            [Browsable(false)]
            [LocalizedDisplayName("Code")]
            public string Code
            {
                get { return _Code; }
                set
                {
                    _Code = value;
                }
            }

            /// <summary>
            /// The tab number also sets layering. Raising it calls BringToFront and lowering it
            /// calls SendToBack, which move the control to the very front or very back among its
            /// siblings, not one step. An equal value changes nothing. For example, going from 2 to
            /// 3 puts the control on top of every sibling, not just above the one numbered 3.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Tab Order")]
            new public int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }
                    // Stored after the z-order move. The number does not follow the actual
                    // stacking, so two controls can share a number yet be stacked in either order.
                    base.TabIndex = value;
                }
            }

            #endregion
        }


        /// <summary>
        /// A second QR-style control on the same base, with the same margin clamp but its own
        /// backing fields. Every property here is visible in the grid, Size can be edited freely,
        /// there is no SizeLevel preset, and QRFormat has no shared-list fallback.
        /// </summary>
        public class QRDM : MelvoRio.MyControl.QRCode
        {

            /// <summary>
            /// Backing values for the properties below. None has an initializer, so Code and
            /// QRFormat start as null and the numbers start at zero.
            /// </summary>
            private string _Content;
            private int _Version;
            private string _QRFormat;
            private int _MatrixSize;
            private int _FaultTolerant;
            private string _Code;

            /// <summary>
            /// Same margin clamp as QRCode.OnPaint, run before the base control draws.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                if (this.Location.X < PrintCommon._leftEdge) this.Location = new System.Drawing.Point(PrintCommon._leftEdge, this.Location.Y);
                if (this.Location.Y < PrintCommon._topDisable) this.Location = new System.Drawing.Point(this.Location.X, PrintCommon._topDisable);
                base.OnPaint(e);
            }

            #region 屬性

            [Browsable(true)]
            [LocalizedDisplayName("Size")]
            new public Size Size { get { return base.Size; } set { base.Size = value; } }

            [Browsable(true)]
            [LocalizedDisplayName("QRCodeText")]
            public override String Text
            {
                get
                {
                    return base.Text;
                }

                set
                {
                    base.Text = value;
                }
            }

            /// <summary>
            /// Same List4 fallback as QRCode.Content, except that here the property is shown in the
            /// grid.
            /// </summary>
            [Browsable(true)]
            [TypeConverterAttribute(typeof(MelvoRio.MyControl.stringConverter4))]
            [LocalizedDisplayName("Contents")]
            public string Content
            {
                get
                {
                    string tempResult = "";
                    if (_Content != null && _Content != "")
                    {
                        tempResult = _Content;
                    }
                    else 
                    {
                        if (MelvoRio.MyControl.GlobalVars4.List4 != null && MelvoRio.MyControl.GlobalVars4.List4.Count > 0)
                        {
                            tempResult = MelvoRio.MyControl.GlobalVars4.List4[0];
                        }
                    }
                    return tempResult;
                }
                set
                {
                    _Content = value;
                    // This uses the same one-way placeholder rewrite as QRCode.Content. A fresh
                    // QRDM has no Code yet, and then there is nothing to rewrite.
                    Code = Code?.Replace("remark1", value).Replace("remark2", value).Replace("remark3", value).Replace("remark4", value).Replace("remark5", value).Replace("remark6", value).Replace("remark7", value).Replace("remark8", value);
                }
            }

            [Browsable(true)]
            [LocalizedDisplayName("Version")]
            public int Version
            {
                get { return _Version; }
                set
                {
                    _Version = value;
                }
            }

            [Browsable(true)]
            [TypeConverterAttribute(typeof(MelvoRio.MyControl.stringConverter5))]
            [LocalizedDisplayName("QRFormat")]
            public string QRFormat
            {
                get
                {
                    string tempResult = "";
                    // No fallback here: a null or empty stored format is returned as it is, so
                    // this getter can return null.
                    tempResult = _QRFormat;
                    return tempResult;
                }
                set
                {
                    _QRFormat = value;
                }
            }

            [Browsable(true)]
            [LocalizedDisplayName("MatrixSize")]
            public int MatrixSize
            {
                // Shown and editable in the grid here, unlike QRCode, and stored as given.
                get { return _MatrixSize; }
                set
                {
                    _MatrixSize = value;
                }
            }

            [Browsable(true)]
            public int FaultTolerant
            {
                get { return _FaultTolerant; }
                set { _FaultTolerant = value; }
            }

            [Browsable(true)]
            [LocalizedDisplayName("Code")]
            public string Code
            {
                get { return _Code; }
                set
                {
                    _Code = value;
                }
            }

            /// <summary>
            /// Same layering rule as QRCode.TabIndex: a higher number brings the control to the
            /// front and a lower one sends it to the back.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Tab Order")]
            new public int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }
                    base.TabIndex = value;
                }
            }

            #endregion
        }

        /// <summary>
        /// Wraps the base line control to add the margin clamp, the layering TabIndex and grid
        /// display names. Its size, dash style, width and orientation each pass straight through to
        /// the base member.
        /// </summary>
        public class Line : MelvoRio.MyControl.Line
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                // Same left and top clamp as the QR controls, applied before the line is drawn.
                if (this.Location.X < PrintCommon._leftEdge) this.Location = new System.Drawing.Point(PrintCommon._leftEdge, this.Location.Y);
                if (this.Location.Y < PrintCommon._topDisable) this.Location = new System.Drawing.Point(this.Location.X, PrintCommon._topDisable);
                base.OnPaint(e);
            }

            #region 屬性
            [Browsable(true)]
            [LocalizedDisplayName("Size")]
            new public Size Size { get { return base.Size; } set { base.Size = value; } }

            [Browsable(true)]
            [LocalizedDisplayName("DashStyle")]
            new public System.Drawing.Drawing2D.DashStyle DashStyle { get { return base.DashStyle; } set { base.DashStyle = value; } }

            [Browsable(true)]
            [LocalizedDisplayName("LineWidth")]
            new public Int32 LineWidth { get { return base.LineWidth; } set { base.LineWidth = value; } }

            [Browsable(true)]
            [LocalizedDisplayName("Orientation")]
            new public MelvoRio.MyControl.LineOrientation Orientation { get { return base.Orientation; } set { base.Orientation = value; } }

            /// <summary>
            /// Same layering rule as the QR controls: raising the number brings the line to the
            /// front, lowering it sends it to the back.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Tab Order")]
            new public int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }
                    base.TabIndex = value;
                }
            }
            #endregion
        }


        /// <summary>
        /// A border-only rectangle shown in the grid through a filtered property list. The
        /// constructor fills a table of property names, and the ICustomTypeDescriptor members leave
        /// out any property whose name is in that table.
        /// </summary>
        public class Rectangle : MelvoRio.ShapeControl.CustomControl, ICustomTypeDescriptor 
        {
            /// <summary>
            /// Builds a new static name table on every construction, so each new Rectangle replaces
            /// the table that all Rectangle instances read. Keys are the names to hide, and the
            /// null values are never read. Hashtable.Add's duplicate-key exception cannot occur,
            /// because each build starts from an empty table with distinct names.
            /// </summary>
            public Rectangle()
            {
                FilterredPropertyNames = new Hashtable();
                FilterredPropertyNames.Add("AnimateBorder", null);
                FilterredPropertyNames.Add("BackColor", null);
                FilterredPropertyNames.Add("Blink", null);
                FilterredPropertyNames.Add("BorderColor", null);
                // BorderStyle and BorderWidth are hidden under their own names, but they stay
                // editable through DashStyle and LineWidth below.
                FilterredPropertyNames.Add("BorderStyle", null);
                FilterredPropertyNames.Add("BorderWidth", null);
                FilterredPropertyNames.Add("CenterColor", null);
                FilterredPropertyNames.Add("Connector", null);
                FilterredPropertyNames.Add("Direction", null);
                FilterredPropertyNames.Add("Shape", null);
                FilterredPropertyNames.Add("ShapeImage", null);
                FilterredPropertyNames.Add("SurroundColor", null);
                FilterredPropertyNames.Add("Tag2", null);
                FilterredPropertyNames.Add("Text", null);
                FilterredPropertyNames.Add("UseGradient", null);
                FilterredPropertyNames.Add("Vibrate", null);
                FilterredPropertyNames.Add("Anchor", null);
                FilterredPropertyNames.Add("Dock", null);
                FilterredPropertyNames.Add("Margin", null);
                FilterredPropertyNames.Add("MaximumSize", null);
                FilterredPropertyNames.Add("MinimumSize", null);
                FilterredPropertyNames.Add("Padding", null);
                FilterredPropertyNames.Add("CausesValidation", null);
                FilterredPropertyNames.Add("AccessibleDescription", null);
                FilterredPropertyNames.Add("AccessibleName", null);
                FilterredPropertyNames.Add("AccessibleRole", null);
                FilterredPropertyNames.Add("Locked", null);
                FilterredPropertyNames.Add("DataBindings", null);
                FilterredPropertyNames.Add("Tag", null);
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
                FilterredPropertyNames.Add("TabStop", null);
                FilterredPropertyNames.Add("Visible", null);
                FilterredPropertyNames.Add("Outline", null);

                // Set after the table is built. Shape, BorderColor and Text are all hidden from
                // the grid, so these are the values they keep unless code changes them.
                Shape = ShapeType.Rectangle;  //預設為矩形
                BorderColor = Color.Black;    //設置為黑色
                Text = "";                    //內文

            }
            #region 最佳化的屬性

            [Browsable(true)]
            [LocalizedDisplayName("Size")]
            new public Size Size { get { return base.Size; } set { base.Size = value; } }

            /// <summary>
            /// Maps to the base BorderStyle, which the filter hides, so the border's dash pattern
            /// is edited under the same display name as Line's.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("DashStyle")]
            new public System.Drawing.Drawing2D.DashStyle DashStyle { get { return BorderStyle; } set { BorderStyle = value; } }

            /// <summary>
            /// Maps to the hidden BorderWidth, so the border thickness appears as LineWidth, as it
            /// does on Line.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("LineWidth")]
            new public Int32 LineWidth { get { return BorderWidth; } set { this.BorderWidth = value; } }

            /// <summary>
            /// Same layering rule as the other controls; TabIndex is not in the filter table, so it
            /// stays in the grid.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Tab Order")]
            new public int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }
                    base.TabIndex = value;
                }
            }
            #endregion

            #region ICustomTypeDescriptor

            /// <summary>
            /// Each descriptor query is answered for this.GetType() rather than for the instance,
            /// so TypeDescriptor does not route back into this implementation. Only the two
            /// property queries add filtering.
            /// </summary>
            AttributeCollection ICustomTypeDescriptor.GetAttributes()
            {
                return TypeDescriptor.GetAttributes(this.GetType());
            }

            string ICustomTypeDescriptor.GetClassName()
            {
                return TypeDescriptor.GetClassName(this.GetType());
            }

            string ICustomTypeDescriptor.GetComponentName()
            {
                return TypeDescriptor.GetComponentName(this.GetType());
            }

            TypeConverter ICustomTypeDescriptor.GetConverter()
            {
                return TypeDescriptor.GetConverter(this.GetType());
            }

            EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
            {
                return TypeDescriptor.GetDefaultEvent(this.GetType());
            }

            PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
            {
                return TypeDescriptor.GetDefaultProperty(this.GetType());
            }

            object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
            {
                return TypeDescriptor.GetEditor(this.GetType(), editorBaseType);
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
            {
                return TypeDescriptor.GetEvents(this.GetType(), attributes);
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
            {
                return TypeDescriptor.GetEvents(this.GetType());
            }

            /// <summary>
            /// The filter applies to PropertyDescriptor.Name, not the display name. TabIndex is not
            /// in the table, so the one declared above shows in the grid as "Tab Order".
            /// </summary>
            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
            }

            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
            {
                return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
            }

            /// <summary>
            /// Every property descriptor, filtered or not, reads and writes its value on this
            /// instance.
            /// </summary>
            object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor property)
            {
                return this;
            }

            /// <summary>
            /// Keeps each descriptor whose Name is not a key in the table, in its original order.
            /// The true argument makes the returned collection read-only. The table is never null
            /// here, because any instance calling this has already run the constructor that builds
            /// it.
            /// </summary>
            private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
            {
                List<PropertyDescriptor> visibleProperties = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor property in properties)
                {
                    if (!FilterredPropertyNames.ContainsKey(property.Name))
                    {
                        visibleProperties.Add(property);
                    }
                }
                return new PropertyDescriptorCollection(visibleProperties.ToArray(), true);
            }

            /// <summary>
            /// Static, so it is shared by all Rectangle instances. Round declares its own field, so
            /// the two shapes never share a table.
            /// </summary>
            private static Hashtable FilterredPropertyNames = null;

            #endregion
        }

        /// <summary>
        /// Works like Rectangle except that the default shape is an ellipse. The name filter, the
        /// DashStyle and LineWidth mapping and the layering TabIndex work the same way.
        /// </summary>
        public class Round : MelvoRio.ShapeControl.CustomControl, ICustomTypeDescriptor 
        {
            /// <summary>
            /// Like Rectangle's constructor, this replaces the static table that all Round
            /// instances read.
            /// </summary>
            public Round()
            {
                FilterredPropertyNames = new Hashtable();
                FilterredPropertyNames.Add("AnimateBorder", null);
                FilterredPropertyNames.Add("BackColor", null);
                FilterredPropertyNames.Add("Blink", null);
                FilterredPropertyNames.Add("BorderColor", null);
                FilterredPropertyNames.Add("BorderStyle", null);
                FilterredPropertyNames.Add("BorderWidth", null);
                FilterredPropertyNames.Add("CenterColor", null);
                FilterredPropertyNames.Add("Connector", null);
                FilterredPropertyNames.Add("Direction", null);
                FilterredPropertyNames.Add("Shape", null);
                FilterredPropertyNames.Add("ShapeImage", null);
                FilterredPropertyNames.Add("SurroundColor", null);
                FilterredPropertyNames.Add("Tag2", null);
                FilterredPropertyNames.Add("Text", null);
                FilterredPropertyNames.Add("UseGradient", null);
                FilterredPropertyNames.Add("Vibrate", null);
                FilterredPropertyNames.Add("Anchor", null);
                FilterredPropertyNames.Add("Dock", null);
                FilterredPropertyNames.Add("Margin", null);
                FilterredPropertyNames.Add("MaximumSize", null);
                FilterredPropertyNames.Add("MinimumSize", null);
                FilterredPropertyNames.Add("Padding", null);
                FilterredPropertyNames.Add("CausesValidation", null);
                FilterredPropertyNames.Add("AccessibleDescription", null);
                FilterredPropertyNames.Add("AccessibleName", null);
                FilterredPropertyNames.Add("AccessibleRole", null);
                FilterredPropertyNames.Add("Locked", null);
                FilterredPropertyNames.Add("DataBindings", null);
                FilterredPropertyNames.Add("Tag", null);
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
                FilterredPropertyNames.Add("TabStop", null);
                FilterredPropertyNames.Add("Visible", null);
                FilterredPropertyNames.Add("Outline", null);

                // This shape choice is the only difference from Rectangle's constructor.
                Shape = ShapeType.Ellipse;  //預設為橢圓形
                BorderColor = Color.Black;    //設置為黑色
                Text = "";                    //內文

            }
            #region 最佳化的屬性

            [Browsable(true)]
            [LocalizedDisplayName("Size")]
            new public Size Size { get { return base.Size; } set { base.Size = value; } }

            /// <summary>
            /// Maps to the hidden BorderStyle, so the ellipse outline's dash pattern appears as
            /// DashStyle.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("DashStyle")]
            new public System.Drawing.Drawing2D.DashStyle DashStyle { get { return BorderStyle; } set { BorderStyle = value; } }

            /// <summary>
            /// Maps to the hidden BorderWidth, so the outline thickness appears as LineWidth.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("LineWidth")]
            new public Int32 LineWidth { get { return BorderWidth; } set { this.BorderWidth = value; } }

            /// <summary>
            /// Same layering rule: a higher number brings the ellipse to the front and a lower one
            /// sends it to the back.
            /// </summary>
            [Browsable(true)]
            [LocalizedDisplayName("Tab Order")]
            new public int TabIndex
            {
                get
                {
                    return base.TabIndex;
                }
                set
                {
                    if (value > base.TabIndex)
                    {
                        this.BringToFront();
                    }
                    else if (value < base.TabIndex)
                    {
                        this.SendToBack();
                    }
                    base.TabIndex = value;
                }
            }
            #endregion

            #region ICustomTypeDescriptor

            /// <summary>
            /// Answered for the type, not the instance, as in Rectangle, so these queries are not
            /// filtered.
            /// </summary>
            AttributeCollection ICustomTypeDescriptor.GetAttributes()
            {
                return TypeDescriptor.GetAttributes(this.GetType());
            }

            string ICustomTypeDescriptor.GetClassName()
            {
                return TypeDescriptor.GetClassName(this.GetType());
            }

            string ICustomTypeDescriptor.GetComponentName()
            {
                return TypeDescriptor.GetComponentName(this.GetType());
            }

            TypeConverter ICustomTypeDescriptor.GetConverter()
            {
                return TypeDescriptor.GetConverter(this.GetType());
            }

            EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
            {
                return TypeDescriptor.GetDefaultEvent(this.GetType());
            }

            PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
            {
                return TypeDescriptor.GetDefaultProperty(this.GetType());
            }

            object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
            {
                return TypeDescriptor.GetEditor(this.GetType(), editorBaseType);
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
            {
                return TypeDescriptor.GetEvents(this.GetType(), attributes);
            }

            EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
            {
                return TypeDescriptor.GetEvents(this.GetType());
            }

            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                // Filtering is by property name; TabIndex stays, shown as "Tab Order".
                return FilterProperties(TypeDescriptor.GetProperties(this.GetType(), attributes));
            }

            PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
            {
                return FilterProperties(TypeDescriptor.GetProperties(this.GetType()));
            }

            /// <summary>
            /// Every descriptor reads and writes its value on this instance.
            /// </summary>
            object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor property)
            {
                return this;
            }

            /// <summary>
            /// Same name filter as Rectangle, but it reads Round's own static table; the returned
            /// collection is read-only.
            /// </summary>
            private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
            {
                List<PropertyDescriptor> visibleProperties = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor property in properties)
                {
                    if (!FilterredPropertyNames.ContainsKey(property.Name))
                    {
                        visibleProperties.Add(property);
                    }
                }
                return new PropertyDescriptorCollection(visibleProperties.ToArray(), true);
            }

            /// <summary>
            /// Round's own static table, separate from Rectangle's and rebuilt by each Round
            /// constructor.
            /// </summary>
            private static Hashtable FilterredPropertyNames = null;

            #endregion
        }

    }


    /// <summary>
    /// A bare form. The constructor only runs InitializeComponent, which sets a white 944 x 656
    /// client area, key preview and a centered start position, and hooks up the Load handler.
    /// </summary>
    public class Frm_LabelDesign2 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_LabelDesign2(string sender)
        {
            //
            // Windows Form 設計工具支援需要此項呼叫
            //
            InitializeComponent();
        }

        private void Frm_LabelDesign2_Load(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit Dispose, not during
            // finalization, and always lets the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼
        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器來修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(944, 656);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.KeyPreview = true;
            this.Name = "Frm_LabelDesign2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "L 1.1";
            this.Load += new System.EventHandler(this.Frm_LabelDesign2_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Wraps a layout ActiveX control, identified by the CLSID below, as a Windows Forms control by
 * deriving from AxHost. AxHost creates the control, then AttachInterfaces casts it to the
 * _DSuperLayout interface and stores it in ocx. Every property and method forwards to ocx, after
 * first throwing InvalidActiveXStateException when ocx is null. CreateSink connects a sink object
 * to the control's _DSuperLayoutEvents connection point, DetachSink breaks that link, and the
 * internal RaiseOn methods pass notifications on to this class's public events. Four shorter
 * overloads reach the control through reflection, two of them passing Missing.Value so COM sees
 * the optional argument as omitted.
 */
namespace AxSuperLayoutLib
{
    using SuperLayoutLib;
    using SuperMapLib;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes BeforeLayoutDraw the event a designer wires up when the control is
    /// double-clicked. The ClsidAttribute carries the same GUID that the constructor hands to
    /// AxHost, so the two must be changed together.
    /// </summary>
    [DefaultEvent("BeforeLayoutDraw"), AxHost.ClsidAttribute("{213564cd-7acd-45c5-a9b4-66db2f7dbf45}"), DesignTimeVisible(true)]
    public class AxSuperLayout : AxHost
    {
        /// <summary>
        /// Typed reference to the hosted control. It is null until AttachInterfaces succeeds, and
        /// it stays null if the cast there fails; in either case every property and method below
        /// throws InvalidActiveXStateException.
        /// </summary>
        private SuperLayoutLib._DSuperLayout ocx;
        /// <summary>
        /// Sink object built in CreateSink, with a reference back to this control. It is the object
        /// registered with the control's event connection point, and it is held here alongside the
        /// cookie for that connection.
        /// </summary>
        private AxSuperLayoutEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle returned when the sink is advised; DetachSink uses it to disconnect.
        /// It remains null if CreateSink failed before the assignment.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The public events are invoked only from the matching internal RaiseOn methods at the end
        /// of the class. ReadyStateChange, SelectionChanged and ViewScaleChanged carry plain
        /// EventArgs; the other five carry argument types from SuperLayoutLib.
        /// </summary>
        public event EventHandler ReadyStateChange;

        /// <summary>
        /// Raised by RaiseOnMouseDownEvent. Because of the Event suffix, it is a separate event
        /// from the inherited Control.MouseDown, and subscribing to one does not subscribe to the
        /// other.
        /// </summary>
        public event _DSuperLayoutEvents_MouseDownEventHandler MouseDownEvent;

        /// <summary>
        /// Raised by RaiseOnMouseMoveEvent; like MouseDownEvent, it is distinct from the inherited
        /// Control mouse event of similar name.
        /// </summary>
        public event _DSuperLayoutEvents_MouseMoveEventHandler MouseMoveEvent;

        /// <summary>
        /// Raised by RaiseOnMouseUpEvent; it is distinct from the inherited Control.MouseUp.
        /// </summary>
        public event _DSuperLayoutEvents_MouseUpEventHandler MouseUpEvent;

        /// <summary>
        /// Default event named in the class attribute; raised by RaiseOnBeforeLayoutDraw.
        /// </summary>
        public event _DSuperLayoutEvents_BeforeLayoutDrawEventHandler BeforeLayoutDraw;

        /// <summary>
        /// Raised by RaiseOnAfterLayoutDraw with its own typed argument object.
        /// </summary>
        public event _DSuperLayoutEvents_AfterLayoutDrawEventHandler AfterLayoutDraw;

        /// <summary>
        /// Raised by RaiseOnSelectionChanged. The Selection property returns the current selection,
        /// since this event carries no details.
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Raised by RaiseOnViewScaleChanged; read ViewScale in the handler to get the new value.
        /// </summary>
        public event EventHandler ViewScaleChanged;

        /// <summary>
        /// Passes the CLSID string to AxHost, which creates the ActiveX control from it later. The
        /// constructor does not touch ocx, so no property or method is usable until
        /// AttachInterfaces has run.
        /// </summary>
        public AxSuperLayout() : base("213564cd-7acd-45c5-a9b4-66db2f7dbf45")
        {
            // Registers AboutBox with AxHost's about-box support. That path ends in the wrapper's
            // AboutBox, so it throws if the control has not been attached yet.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// AxHost override that subscribes to the control's events. It reads ocx, so it relies on
        /// AttachInterfaces having set it. If ocx is still null, the cookie constructor fails, and
        /// the exception is swallowed below.
        /// </summary>
        protected override void CreateSink()
        {
            // Every exception is caught and dropped. A failed subscription therefore leaves
            // properties and methods working, but none of the public events will be raised.
            try
            {
                // The sink is given this control as its target, which is why the RaiseOn methods
                // are internal rather than private.
                this.eventMulticaster = new AxSuperLayoutEventMulticaster(this);
                // Advises the sink on the _DSuperLayoutEvents connection point. If this line
                // throws, eventMulticaster is already assigned but cookie stays null.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SuperLayoutLib._DSuperLayoutEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost override that undoes CreateSink by disconnecting the advised sink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // When CreateSink never set cookie, this throws NullReferenceException. The catch
                // swallows that along with any COM error, so detaching never fails outward.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost override run once the ActiveX object exists. GetOcx returns it typed as object,
        /// and the cast obtains the _DSuperLayout interface that every member uses.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // An InvalidCastException or any other failure here is swallowed and leaves ocx
                // unchanged. The failure then surfaces later, as InvalidActiveXStateException on
                // the first member access, rather than here.
                this.ocx = (SuperLayoutLib._DSuperLayout) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every property below follows one pattern. Each accessor first checks ocx and, when it is
        /// null, throws InvalidActiveXStateException naming the property and whether it was a get
        /// or a set. Otherwise the value goes straight to or from the control with no local copy,
        /// so a get returns the control's state at that moment. DispId records the dispatch ID, and
        /// Hidden keeps designers from writing the value into generated code.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int GridSpacing
        {
            get
            {
                // The guard runs before any COM call, so an unattached control fails with an
                // exception that names the property, instead of a NullReferenceException.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GridSpacing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GridSpacing;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GridSpacing", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GridSpacing = value;
            }
        }

        /// <summary>
        /// The bool goes to the control as given; interop handles the conversion to the control's
        /// boolean type.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool GridVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GridVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GridVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GridVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GridVisible = value;
            }
        }

        /// <summary>
        /// The attribute order differs from its neighbours but has no effect; the accessor is the
        /// same guarded pass-through.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual bool GridSnapable
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GridSnapable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GridSnapable;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GridSnapable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GridSnapable = value;
            }
        }

        /// <summary>
        /// Plain flag pass-through; the wrapper does not relate it to PageBreakPreview further
        /// down.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PageBreak
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageBreak", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageBreak;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageBreak", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageBreak = value;
            }
        }

        /// <summary>
        /// Typed short, so values are limited to -32768 through 32767. Assigning an int needs an
        /// explicit cast, and in that cast an out-of-range value wraps, or throws in a checked
        /// context, before it reaches this setter.
        /// </summary>
        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PaperWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaperWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaperWidth = value;
            }
        }

        /// <summary>
        /// Same short range as PaperWidth. The wrapper does not check that length or width is
        /// positive.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PaperLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaperLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaperLength = value;
            }
        }

        /// <summary>
        /// The four margin properties share the short type. Any relation between margins and paper
        /// size is left to the control, since nothing here compares them.
        /// </summary>
        [DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PaperMarginLeft
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperMarginLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaperMarginLeft;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperMarginLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaperMarginLeft = value;
            }
        }

        /// <summary>
        /// Same guarded short pass-through as PaperMarginLeft.
        /// </summary>
        [DispId(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PaperMarginTop
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperMarginTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaperMarginTop;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperMarginTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaperMarginTop = value;
            }
        }

        /// <summary>
        /// The DispId is written in hex here and in decimal on PaperMarginBottom; either form is
        /// just the ID the attribute carries.
        /// </summary>
        [DispId(0x1d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PaperMarginRight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperMarginRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaperMarginRight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperMarginRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaperMarginRight = value;
            }
        }

        /// <summary>
        /// Last of the four margins; same pattern and range as the others.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
        public virtual short PaperMarginBottom
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperMarginBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaperMarginBottom;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperMarginBottom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaperMarginBottom = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged; the wrapper itself shows no property pages.
        /// </summary>
        [DispId(0x1f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PropertyPageEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyPageEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PropertyPageEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyPageEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PropertyPageEnabled = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged. Selection changes are still reported only through
        /// SelectionChanged.
        /// </summary>
        [DispId(0x20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoSelected
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoSelected", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSelected;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoSelected", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSelected = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged; it is separate from the RulerLines collection and from
        /// ShowRulerLineSettings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x21)]
        public virtual bool DragRulerLine
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DragRulerLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DragRulerLine;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DragRulerLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DragRulerLine = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged; it is unrelated to the AxHost and Control scrolling members.
        /// </summary>
        [DispId(0x22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HasScrollBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HasScrollBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasScrollBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HasScrollBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HasScrollBar = value;
            }
        }

        /// <summary>
        /// Returns whatever ruler-line object the control gives back, and the setter hands the
        /// given object on. Browsable(false) keeps this object-typed property out of the property
        /// grid.
        /// </summary>
        [Browsable(false), DispId(0x23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual soLytRulerLines RulerLines
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RulerLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RulerLines;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RulerLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RulerLines = value;
            }
        }

        /// <summary>
        /// Typed from SuperMapLib rather than SuperLayoutLib, so callers need both interop
        /// assemblies. The setter passes the style object to the control without inspecting it.
        /// </summary>
        [Browsable(false), DispId(0x24), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperMapLib.soStyle DefaultStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultStyle = value;
            }
        }

        /// <summary>
        /// Text counterpart of DefaultStyle, also from SuperMapLib and hidden from the property
        /// grid.
        /// </summary>
        [DispId(0x25), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperMapLib.soTextStyle DefaultTextStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultTextStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultTextStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultTextStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultTextStyle = value;
            }
        }

        /// <summary>
        /// Object-typed page property, hidden from the property grid. Get and set go straight to
        /// the control.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x26)]
        public virtual SuperLayoutLib.soLytPage Page
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Page", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Page;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Page", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Page = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged; the wrapper handles no keys itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x2c)]
        public virtual bool ShortcutEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShortcutEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShortcutEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShortcutEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShortcutEnabled = value;
            }
        }

        /// <summary>
        /// Enum values pass through without range validation, so an undefined number cast to
        /// seLytOrientation still reaches the control.
        /// </summary>
        [DispId(0x31), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperLayoutLib.seLytOrientation PaperOrientation
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperOrientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaperOrientation;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperOrientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaperOrientation = value;
            }
        }

        /// <summary>
        /// UndoEnabled through DeleteEnabled are settable flags, separate from the Undo, Redo,
        /// Copy, Paste, Cut and Delete methods further down. Those methods do not consult the flags
        /// here, so any gating happens inside the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(50)]
        public virtual bool UndoEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UndoEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UndoEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UndoEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UndoEnabled = value;
            }
        }

        /// <summary>
        /// Paired with UndoEnabled; same guarded pass-through.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x33)]
        public virtual bool RedoEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RedoEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RedoEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RedoEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RedoEnabled = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged; Copy does not check it in this wrapper.
        /// </summary>
        [DispId(0x34), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CopyEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CopyEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CopyEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CopyEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CopyEnabled = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged; Paste does not check it in this wrapper.
        /// </summary>
        [DispId(0x35), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PasteEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PasteEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PasteEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PasteEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PasteEnabled = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged; Cut does not check it in this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x36)]
        public virtual bool CutEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CutEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CutEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CutEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CutEnabled = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged; Delete does not check it in this wrapper.
        /// </summary>
        [DispId(0x37), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DeleteEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeleteEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DeleteEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeleteEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DeleteEnabled = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged, independently of PageBreak.
        /// </summary>
        [DispId(0x43), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PageBreakPreview
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageBreakPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageBreakPreview;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageBreakPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageBreakPreview = value;
            }
        }

        /// <summary>
        /// Enum passed through unvalidated, as with PaperOrientation.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperLayoutLib.seLytActionType LytAction
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LytAction", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LytAction;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LytAction", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LytAction = value;
            }
        }

        /// <summary>
        /// Has a setter as well as a getter. The wrapper keeps no dirty flag of its own, so this
        /// always reflects the control.
        /// </summary>
        [DispId(28), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Modified
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Modified;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Modified = value;
            }
        }

        /// <summary>
        /// A null or empty string is passed to the control unchanged, since the wrapper checks
        /// neither.
        /// </summary>
        [DispId(0x10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LayoutName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LayoutName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LayoutName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LayoutName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LayoutName = value;
            }
        }

        /// <summary>
        /// Flag forwarded unchanged; it is separate from DragRulerLine and RulerLines.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HasRuler
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HasRuler", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasRuler;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HasRuler", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HasRuler = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid. Each get returns the control's selection object at call
        /// time rather than a snapshot held here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(4)]
        public virtual soLytSelection Selection
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Selection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Selection;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Selection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Selection = value;
            }
        }

        /// <summary>
        /// The double passes through as given. No check for zero, negative or NaN scales happens
        /// here; changes are reported through ViewScaleChanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual double ViewScale
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ViewScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ViewScale;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ViewScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ViewScale = value;
            }
        }

        /// <summary>
        /// Object-typed element collection, hidden from the property grid and returned as the
        /// control gives it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(9)]
        public virtual soLytElements Elements
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Elements", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Elements;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Elements", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Elements = value;
            }
        }

        /// <summary>
        /// Settable flag held by the control, with no local copy; it sits alongside Modified.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual bool ContentChanged
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContentChanged", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ContentChanged;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ContentChanged", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ContentChanged = value;
            }
        }

        /// <summary>
        /// Paper-size enum passed through unvalidated; the wrapper does not sync it with PaperWidth
        /// or PaperLength.
        /// </summary>
        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual seLytPrinterPaperSize PaperSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaperSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaperSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaperSize = value;
            }
        }

        /// <summary>
        /// Declared new, which hides Control.Refresh. A call through a Control or AxHost reference
        /// runs the base Refresh; only a call through an AxSuperLayout reference reaches the
        /// control's Refresh.
        /// </summary>
        public new virtual void Refresh()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }

        /// <summary>
        /// Passes the workspace as a plain object, so no compile-time type check applies. This is
        /// the control's own Connect and is unrelated to the event connection made in CreateSink.
        /// </summary>
        public virtual void Connect(object objSuperWorkspace)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Connect(objSuperWorkspace);
        }

        /// <summary>
        /// Calls the interface method through reflection so that Missing.Value can fill the
        /// optional argument, which COM interop treats as an omitted parameter.
        /// </summary>
        public virtual void PrintLayout()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            MethodInfo method = typeof(SuperLayoutLib._DSuperLayout).GetMethod("PrintLayout");
            // MethodInfo.Invoke wraps any exception raised by the call in
            // TargetInvocationException, unlike the direct call in the overload below.
            method.Invoke(this.ocx, new object[] { Missing.Value });
        }

        /// <summary>
        /// Direct early-bound call. showPrintDialog is typed object, so callers may pass a boxed
        /// bool or Missing.Value themselves.
        /// </summary>
        public virtual void PrintLayout(object showPrintDialog)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintLayout(showPrintDialog);
        }

        /// <summary>
        /// Returns the control's bool result unchanged.
        /// </summary>
        public virtual bool PrintSetup()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintSetup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintSetup();
        }

        /// <summary>
        /// Returns the control's bool result unchanged, like PrintSetup.
        /// </summary>
        public virtual bool PageSetup()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PageSetup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PageSetup();
        }

        /// <summary>
        /// No return value, so the outcome is visible only through the control's state.
        /// </summary>
        public virtual void LayoutSetup()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LayoutSetup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LayoutSetup();
        }

        /// <summary>
        /// Passes the caller's soPoint and returns the control's bool. The wrapper neither creates
        /// nor reads the point.
        /// </summary>
        public virtual bool DeviceToLogic(soPoint point)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeviceToLogic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeviceToLogic(point);
        }

        /// <summary>
        /// Reverse of DeviceToLogic, with the same pass-through shape and bool result.
        /// </summary>
        public virtual bool LogicToDevice(soPoint point)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LogicToDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LogicToDevice(point);
        }

        /// <summary>
        /// The three strings go to the control as given; the wrapper stores none of them.
        /// </summary>
        public virtual bool RegisterForRuntime(string strUser, string strCompany, string strSerialNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RegisterForRuntime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RegisterForRuntime(strUser, strCompany, strSerialNo);
        }

        /// <summary>
        /// Returns the control's bool; the wrapper leaves Modified for the control to manage.
        /// </summary>
        public virtual bool SaveLayout()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveLayout();
        }

        /// <summary>
        /// Like PrintLayout(), it uses reflection with Missing.Value as the second argument. The
        /// result comes back boxed as object and is unboxed to bool.
        /// </summary>
        public virtual bool SaveLayoutAs(string strNewName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveLayoutAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            MethodInfo method = typeof(SuperLayoutLib._DSuperLayout).GetMethod("SaveLayoutAs");
            // For example, SaveLayoutAs("A") invokes the method with { "A", Missing.Value },
            // leaving bOverWrite to the control's default.
            return (bool) method.Invoke(this.ocx, new object[] { strNewName, Missing.Value });
        }

        /// <summary>
        /// bOverWrite is typed object, not bool, so it can be a boxed bool or Missing.Value.
        /// </summary>
        public virtual bool SaveLayoutAs(string strNewName, object bOverWrite)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveLayoutAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveLayoutAs(strNewName, bOverWrite);
        }

        /// <summary>
        /// The name goes to the control unchecked, and its bool result is returned as is.
        /// </summary>
        public virtual bool OpenLayout(string strLayoutName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenLayout(strLayoutName);
        }

        /// <summary>
        /// Calls the control's Disconnect, the counterpart of Connect. It does not touch the event
        /// cookie, which DetachSink handles.
        /// </summary>
        public virtual void Disconnect()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Disconnect();
        }

        /// <summary>
        /// Template name forwarded unchecked; returns the control's bool.
        /// </summary>
        public virtual bool LoadTemplate(string strTemplateName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadTemplate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadTemplate(strTemplateName);
        }

        /// <summary>
        /// Template name forwarded unchecked; returns the control's bool.
        /// </summary>
        public virtual bool SaveAsTemplate(string strTemplateName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveAsTemplate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAsTemplate(strTemplateName);
        }

        /// <summary>
        /// The file-type enum comes from SuperMapLib. The path and type pass through unchecked.
        /// </summary>
        public virtual bool OutputToFile(string strPictureFileName, SuperMapLib.seFileType nImageFileType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OutputToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OutputToFile(strPictureFileName, nImageFileType);
        }

        /// <summary>
        /// Same signature as OutputToFile but bound to a different interface method; the wrapper
        /// treats the two identically.
        /// </summary>
        public virtual bool OutputToFile2(string strPictureFileName, SuperMapLib.seFileType nImageFileType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OutputToFile2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OutputToFile2(strPictureFileName, nImageFileType);
        }

        /// <summary>
        /// Window and device-context handles are taken as int and forwarded as is. mapRect, the
        /// scale and the printing flag likewise go straight to the control.
        /// </summary>
        public virtual bool OutputLayout(int hWnd, int hDC, SuperMapLib.soRect mapRect, double dViewScale, bool isPrinting)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OutputLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OutputLayout(hWnd, hDC, mapRect, dViewScale, isPrinting);
        }

        /// <summary>
        /// No arguments; any change to the view is read back through ViewScale.
        /// </summary>
        public virtual void ZoomToPageWidth()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomToPageWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomToPageWidth();
        }

        /// <summary>
        /// Same shape as ZoomToPageWidth.
        /// </summary>
        public virtual void ZoomToPageHeight()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomToPageHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomToPageHeight();
        }

        /// <summary>
        /// Same shape as ZoomToPageWidth.
        /// </summary>
        public virtual void ZoomToPage()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomToPage();
        }

        /// <summary>
        /// Uses reflection but supplies concrete values instead of Missing.Value.
        /// OutputToBMP("a.bmp") invokes the method with { "a.bmp", 0, false }, so nDPI is 0 and
        /// bShowProgress is false, the same as calling the three-argument overload with those
        /// values.
        /// </summary>
        public virtual bool OutputToBMP(string strFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OutputToBMP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            MethodInfo method = typeof(SuperLayoutLib._DSuperLayout).GetMethod("OutputToBMP");
            return (bool) method.Invoke(this.ocx, new object[] { strFileName, 0, false });
        }

        /// <summary>
        /// Direct call; nDPI and bShowProgress go to the control unchecked.
        /// </summary>
        public virtual bool OutputToBMP(string strFileName, int nDPI, bool bShowProgress)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OutputToBMP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OutputToBMP(strFileName, nDPI, bShowProgress);
        }

        /// <summary>
        /// Mirrors OutputToBMP(string) with the same 0 and false values, but against OutputToBMP2.
        /// </summary>
        public virtual bool OutputToBMP2(string strFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OutputToBMP2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            MethodInfo method = typeof(SuperLayoutLib._DSuperLayout).GetMethod("OutputToBMP2");
            return (bool) method.Invoke(this.ocx, new object[] { strFileName, 0, false });
        }

        /// <summary>
        /// Direct counterpart of the reflective overload above.
        /// </summary>
        public virtual bool OutputToBMP2(string strFileName, int nDPI, bool bShowProgress)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OutputToBMP2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OutputToBMP2(strFileName, nDPI, bShowProgress);
        }

        /// <summary>
        /// No arguments or result; any changes are visible through RulerLines afterwards.
        /// </summary>
        public virtual void ShowRulerLineSettings()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowRulerLineSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowRulerLineSettings();
        }

        /// <summary>
        /// Returns the control's bool without checking UndoEnabled first.
        /// </summary>
        public virtual bool Undo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Undo();
        }

        /// <summary>
        /// Returns the control's bool without checking RedoEnabled first.
        /// </summary>
        public virtual bool Redo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Redo();
        }

        /// <summary>
        /// Returns the control's bool; it acts on whatever the control holds as its selection.
        /// </summary>
        public virtual bool Copy()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Copy();
        }

        /// <summary>
        /// Returns the control's bool without checking PasteEnabled.
        /// </summary>
        public virtual bool Paste()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Paste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Paste();
        }

        /// <summary>
        /// Returns the control's bool without checking DeleteEnabled.
        /// </summary>
        public virtual bool Delete()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Delete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Delete();
        }

        /// <summary>
        /// Returns the control's bool without checking CutEnabled.
        /// </summary>
        public virtual bool Cut()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Cut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Cut();
        }

        /// <summary>
        /// Any resulting selection change is reported through SelectionChanged.
        /// </summary>
        public virtual void SelectAll()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectAll();
        }

        /// <summary>
        /// Same shape as SelectAll.
        /// </summary>
        public virtual void InvertSelection()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InvertSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InvertSelection();
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor. Both paths throw
        /// InvalidActiveXStateException when the control is not attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Each RaiseOn method forwards only when its event has at least one handler, so with none
        /// the call does nothing. The sender is passed on as received rather than replaced by this
        /// control.
        /// </summary>
        internal void RaiseOnReadyStateChange(object sender, EventArgs e)
        {
            if (this.ReadyStateChange != null)
            {
                this.ReadyStateChange(sender, e);
            }
        }

        /// <summary>
        /// Forwards the typed mouse-down argument unchanged to MouseDownEvent subscribers.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DSuperLayoutEvents_MouseDownEvent e)
        {
            if (this.MouseDownEvent != null)
            {
                this.MouseDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards the typed mouse-move argument unchanged to MouseMoveEvent subscribers.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DSuperLayoutEvents_MouseMoveEvent e)
        {
            if (this.MouseMoveEvent != null)
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards the typed mouse-up argument unchanged to MouseUpEvent subscribers.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DSuperLayoutEvents_MouseUpEvent e)
        {
            if (this.MouseUpEvent != null)
            {
                this.MouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to BeforeLayoutDraw, the class's default event, with its argument object passed
        /// through.
        /// </summary>
        internal void RaiseOnBeforeLayoutDraw(object sender, _DSuperLayoutEvents_BeforeLayoutDrawEvent e)
        {
            if (this.BeforeLayoutDraw != null)
            {
                this.BeforeLayoutDraw(sender, e);
            }
        }

        /// <summary>
        /// Forwards to AfterLayoutDraw with its argument object passed through.
        /// </summary>
        internal void RaiseOnAfterLayoutDraw(object sender, _DSuperLayoutEvents_AfterLayoutDrawEvent e)
        {
            if (this.AfterLayoutDraw != null)
            {
                this.AfterLayoutDraw(sender, e);
            }
        }

        /// <summary>
        /// Forwards to SelectionChanged with the EventArgs as received.
        /// </summary>
        internal void RaiseOnSelectionChanged(object sender, EventArgs e)
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(sender, e);
            }
        }

        /// <summary>
        /// Forwards to ViewScaleChanged with the EventArgs as received.
        /// </summary>
        internal void RaiseOnViewScaleChanged(object sender, EventArgs e)
        {
            if (this.ViewScaleChanged != null)
            {
                this.ViewScaleChanged(sender, e);
            }
        }
    }
}

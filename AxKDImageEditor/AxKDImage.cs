/*
 * Wraps a COM image control in an AxHost subclass so that each property and method here forwards
 * straight to the IKDImage reference held in ocx. AxHost drives the lifecycle: AttachInterfaces
 * casts the created ActiveX object to IKDImage, CreateSink subscribes an event sink to the
 * IKDImageEvents connection point, and DetachSink undoes that subscription. Until ocx is set, each
 * property accessor and interface method throws InvalidActiveXStateException naming itself and
 * whether it was a get, a set or a call. Four colour properties and the text font are converted
 * between .NET and OLE forms on the way through, while everything else, including ref parameters
 * and int results, passes unchanged. Events come back through the internal RaiseOn methods, which
 * hand them to whatever handlers are subscribed.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using System.Security.Permissions;
using AxHost = System.Windows.Forms.AxHost;
using KDImageEditor;

namespace AxKDImageEditor
{
    /// <summary>
    /// Designer attributes: double-clicking the control in the Forms designer creates a handler for
    /// OnZoomChange, and DesignTimeVisible keeps it listed as a designable component. The
    /// ClsidAttribute GUID must stay identical to the string passed to the base constructor, since
    /// both name the same COM class.
    /// </summary>
    [DefaultEvent("OnZoomChange")]
    [AxHost.ClsidAttribute("{30E84E0D-38E0-4431-A77E-C63F48F30A9B}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxKDImage : AxHost
    {
        /// <summary>
        /// Typed view of the live ActiveX object. It is null until AttachInterfaces succeeds, and
        /// every guard below tests it. If the cast in AttachInterfaces fails, it stays null for the
        /// life of the wrapper, and each member then throws instead of reaching the control.
        /// </summary>
        private IKDImage ocx;
        /// <summary>
        /// Sink object handed to the connection point. It is built with a reference to this
        /// wrapper, which gives it a path back to the internal RaiseOn methods at the end of the
        /// class.
        /// </summary>
        private AxKDImageEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event subscription made in CreateSink. It is kept so that DetachSink can
        /// disconnect the same subscription. It stays null if CreateSink failed before the cookie
        /// was assigned.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost uses this class ID string to create the underlying COM object, so it must match
        /// the ClsidAttribute above. No interface work happens here: ocx is filled in later by
        /// AxHost's call to AttachInterfaces.
        /// </summary>
        public AxKDImage() : base("30E84E0D-38E0-4431-A77E-C63F48F30A9B")
        {
        }

        /// <summary>
        /// Every property from here down has the same shape: a get and, if writable, a set that
        /// check ocx and then read or write the control's value with no cache in the wrapper.
        /// Because each read goes to the control, a value can differ from the one last assigned if
        /// the control adjusts it. Designer serialization is hidden so that generated form code
        /// never reads or writes the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual KDImageEditor.TxMouseAction MouseAction
        {
            // Reading MouseAction before AttachInterfaces has stored ocx throws
            // InvalidActiveXStateException("MouseAction", PropertyGet) instead of a
            // NullReferenceException.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseAction", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MouseAction;
            }
            // The setter does no range or enum checking of its own. A value outside the
            // TxMouseAction members is handed to the control as is, and any rejection comes from
            // the control as a COM exception.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseAction", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MouseAction = value;
            }
        }

        /// <summary>
        /// An int with no bounds applied here. Zero, negative or very large counts reach the
        /// control unchanged, and the wrapper adds no behaviour of its own for any of them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(31)]
        public virtual int EditNumberOfUndos
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EditNumberOfUndos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EditNumberOfUndos;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EditNumberOfUndos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EditNumberOfUndos = value;
            }
        }

        /// <summary>
        /// Zoom travels as a float in both directions. The wrapper neither clamps nor rounds it, so
        /// a setting of 0 or a negative number is forwarded exactly as written. ZoomToPoint below
        /// takes a float of the same type.
        /// </summary>
        [DispId(34)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float Zoom
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Zoom;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Zoom = value;
            }
        }

        /// <summary>
        /// Read-only in the wrapper: there is no setter, so assigning PictureWidth will not
        /// compile. Width arguments are taken by methods such as PictureResize and FileNew instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(35)]
        public virtual int PictureWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PictureWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PictureWidth;
            }
        }

        /// <summary>
        /// Read-only counterpart of PictureWidth. It is read in a separate call to the control, so
        /// width and height come from two distinct reads.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(36)]
        public virtual int PictureHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PictureHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PictureHeight;
            }
        }

        /// <summary>
        /// Strings cross as COM strings in both directions. The wrapper passes null or empty values
        /// through without substitution.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(57)]
        public virtual string LicenseKey
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LicenseKey;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LicenseKey = value;
            }
        }

        /// <summary>
        /// Read and written independently of LicenseKey. The wrapper does not require either one to
        /// be set before the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(58)]
        public virtual string LicenseName
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LicenseName;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LicenseName = value;
            }
        }

        /// <summary>
        /// Uses its own TxAlignmentHorz enum type, separate from the vertical alignment enum, so
        /// the two settings cannot be swapped by mistake at compile time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(59)]
        public virtual KDImageEditor.TxAlignmentHorz TextAlignmentHorz
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignmentHorz", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextAlignmentHorz;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignmentHorz", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextAlignmentHorz = value;
            }
        }

        /// <summary>
        /// Vertical counterpart of TextAlignmentHorz, with its own dispatch ID and its own enum
        /// type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(60)]
        public virtual KDImageEditor.TxAlignmentVert TextAlignmentVert
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignmentVert", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextAlignmentVert;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignmentVert", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextAlignmentVert = value;
            }
        }

        /// <summary>
        /// One of four read-only edge values. Each edge is fetched in its own guarded call. The
        /// wrapper builds no Rectangle from them and does not check that left is less than right.
        /// </summary>
        [DispId(69)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelectionLeft
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelectionLeft;
            }
        }

        /// <summary>
        /// Read-only. It is fetched separately from the other three selection edges.
        /// </summary>
        [DispId(70)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelectionTop
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelectionTop;
            }
        }

        /// <summary>
        /// Read-only. The wrapper does not relate this value to SelectionLeft; any width a caller
        /// wants is computed from the separate reads.
        /// </summary>
        [DispId(71)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelectionRight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelectionRight;
            }
        }

        /// <summary>
        /// Read-only. It is the last of the four selection edges, and SelectionRubberbandCreate and
        /// SelectionFixedSelectionCreate below take corner coordinates in the same x1, y1, x2, y2
        /// style.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(72)]
        public virtual int SelectionBottom
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelectionBottom;
            }
        }

        /// <summary>
        /// The COM side holds the font as stdole.IFontDisp, as the ComAliasName records. The
        /// wrapper exposes it as System.Drawing.Font and converts in both directions through
        /// AxHost's protected helpers.
        /// </summary>
        [DispId(77)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IFontDisp")]
        public virtual Font TextFont
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read asks the control for its current IFont and converts it. A caller
                // therefore gets a Font built from the control's state at that moment, not one
                // held by the wrapper.
                return AxHost.GetFontFromIFont(ocx.get_TextFont());
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The incoming Font is turned into an OLE font object and cast to the IFontDisp
                // the interface expects, then set through let_TextFont, the by-value property put
                // the interop interface exposes for this member, rather than through a plain
                // assignment.
                ocx.let_TextFont((stdole.IFontDisp)AxHost.GetIFontFromFont(value));
            }
        }

        /// <summary>
        /// Read-only flag. The wrapper has no setter and no method here resets it directly, so
        /// whatever the control reports is passed back unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(33)]
        public virtual bool IsPictureChanged
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsPictureChanged", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsPictureChanged;
            }
        }

        /// <summary>
        /// Vertical scanner resolution as an int, separate from ScannerHorzDPI further down.
        /// Setting one does not touch the other at the wrapper level.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(37)]
        public virtual int ScannerVertDPI
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerVertDPI", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScannerVertDPI;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerVertDPI", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScannerVertDPI = value;
            }
        }

        /// <summary>
        /// First corner of the scanner region. The four coordinates are set one at a time, and the
        /// wrapper applies no ordering rule, such as X1 being less than X2.
        /// </summary>
        [DispId(39)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScannerRegionX1
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerRegionX1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScannerRegionX1;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerRegionX1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScannerRegionX1 = value;
            }
        }

        /// <summary>
        /// Y coordinate paired with ScannerRegionX1. No validation is done here.
        /// </summary>
        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScannerRegionY1
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerRegionY1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScannerRegionY1;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerRegionY1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScannerRegionY1 = value;
            }
        }

        /// <summary>
        /// Second corner X. It is forwarded independently, so the region can pass through mixed
        /// states while its four values are being updated in sequence.
        /// </summary>
        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScannerRegionX2
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerRegionX2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScannerRegionX2;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerRegionX2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScannerRegionX2 = value;
            }
        }

        /// <summary>
        /// Last of the four region coordinates. As with the others, the value reaches the control
        /// without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(42)]
        public virtual int ScannerRegionY2
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerRegionY2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScannerRegionY2;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerRegionY2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScannerRegionY2 = value;
            }
        }

        /// <summary>
        /// Boolean switch stored separately from the four region coordinates. The wrapper lets it
        /// be set before or after them in any order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(43)]
        public virtual bool ScannerRegionEnabled
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerRegionEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScannerRegionEnabled;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerRegionEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScannerRegionEnabled = value;
            }
        }

        /// <summary>
        /// Uses TxColorCount, the same enum type as PictureColorCount, RTFFileColorCount, FileNew
        /// and ConvertColorCount, so the same members can be passed to any of them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(44)]
        public virtual KDImageEditor.TxColorCount ScannerColorCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerColorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScannerColorCount;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerColorCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScannerColorCount = value;
            }
        }

        /// <summary>
        /// Boolean setting forwarded as is. The wrapper itself shows no UI and makes no decision
        /// based on this value.
        /// </summary>
        [DispId(46)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScannerShowUserInterface
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerShowUserInterface", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScannerShowUserInterface;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerShowUserInterface", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScannerShowUserInterface = value;
            }
        }

        /// <summary>
        /// Horizontal resolution, kept apart from ScannerVertDPI, which sits earlier with a lower
        /// dispatch ID. Set both when both axes matter.
        /// </summary>
        [DispId(50)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScannerHorzDPI
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerHorzDPI", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScannerHorzDPI;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerHorzDPI", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScannerHorzDPI = value;
            }
        }

        /// <summary>
        /// Line width for the Draw group, held separately from MouseLineWidth. Changing one does
        /// not alter the other through this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(38)]
        public virtual int DrawLineWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DrawLineWidth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawLineWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DrawLineWidth = value;
            }
        }

        /// <summary>
        /// The control stores an OLE colour, a uint in 0x00BBGGRR order, and the ComAliasName
        /// records that type. Reads are converted to a .NET Color and writes are converted back.
        /// </summary>
        [DispId(45)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color DrawLineColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The OLE value is translated into a Color. For example, 0x000000FF comes back as
                // red (255, 0, 0), and 0x00563412 comes back as R 0x12, G 0x34, B 0x56.
                return AxHost.GetColorFromOleColor(ocx.DrawLineColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The Color is packed into OLE form before it is sent, and its alpha channel is
                // not carried. For example, Color.FromArgb(128, 0x12, 0x34, 0x56) is stored as
                // 0x00563412, so a later read returns it fully opaque.
                ocx.DrawLineColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Uses TxLineMode, the same enum as MouseLineMode, but the two settings are separate
        /// members with their own dispatch IDs.
        /// </summary>
        [DispId(51)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual KDImageEditor.TxLineMode DrawLineMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawLineMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DrawLineMode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawLineMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DrawLineMode = value;
            }
        }

        /// <summary>
        /// Fill colour for the Draw group. It goes through the same Color and OLE colour
        /// conversions as DrawLineColor, so alpha is lost on write.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(52)]
        public virtual Color DrawFillColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFillColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read back through GetColorFromOleColor, so the returned Color is the converted
                // OLE value, not the instance the caller assigned.
                return AxHost.GetColorFromOleColor(ocx.DrawFillColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFillColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DrawFillColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Uses TxFillMode, the same enum that MouseFillMode uses, but the two settings are kept
        /// separately.
        /// </summary>
        [DispId(53)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual KDImageEditor.TxFillMode DrawFillMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFillMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DrawFillMode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFillMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DrawFillMode = value;
            }
        }

        /// <summary>
        /// Line width for the mouse-drawing settings. It is distinct from DrawLineWidth, with its
        /// own dispatch ID.
        /// </summary>
        [DispId(55)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MouseLineWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MouseLineWidth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseLineWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MouseLineWidth = value;
            }
        }

        /// <summary>
        /// Same OLE colour handling as DrawLineColor. Transparency set on the .NET side does not
        /// survive a round trip.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(56)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color MouseLineColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The conversion happens on each read, so comparing the result with the Color that
                // was assigned can fail when the original was a named colour or had alpha below
                // 255.
                return AxHost.GetColorFromOleColor(ocx.MouseLineColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MouseLineColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Mouse counterpart of DrawLineMode, using the same TxLineMode enum type.
        /// </summary>
        [DispId(78)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual KDImageEditor.TxLineMode MouseLineMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseLineMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MouseLineMode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseLineMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MouseLineMode = value;
            }
        }

        /// <summary>
        /// Converted to and from an OLE colour like the other three colour properties. The alpha
        /// channel is dropped on write.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(79)]
        public virtual Color MouseFillColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseFillColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.MouseFillColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseFillColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MouseFillColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Mouse counterpart of DrawFillMode, using the same TxFillMode enum.
        /// </summary>
        [DispId(80)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual KDImageEditor.TxFillMode MouseFillMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseFillMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MouseFillMode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseFillMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MouseFillMode = value;
            }
        }

        /// <summary>
        /// Read-only colour depth of the current picture. There is no setter, and ConvertColorCount
        /// below takes the same TxColorCount type as its argument.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(81)]
        public virtual KDImageEditor.TxColorCount PictureColorCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PictureColorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PictureColorCount;
            }
        }

        /// <summary>
        /// An int cursor value passed as is. The wrapper does not translate it to or from a
        /// System.Windows.Forms.Cursor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(82)]
        public virtual int CustomCursor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CustomCursor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CustomCursor;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CustomCursor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CustomCursor = value;
            }
        }

        /// <summary>
        /// Boolean stored separately from CustomCursor, so the two can be set in either order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(83)]
        public virtual bool CustomCursorEnabled
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CustomCursorEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CustomCursorEnabled;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CustomCursorEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CustomCursorEnabled = value;
            }
        }

        /// <summary>
        /// Boolean forwarded unchanged. The wrapper keeps no undo state of its own; CanUndo,
        /// CanRedo and the EditUndo family further down all query the control.
        /// </summary>
        [DispId(84)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EditUndoRedoEnabled
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EditUndoRedoEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EditUndoRedoEnabled;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EditUndoRedoEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EditUndoRedoEnabled = value;
            }
        }

        /// <summary>
        /// Scroll position as an int. Writes go straight to the control with no range check against
        /// the picture size or zoom.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(88)]
        public virtual int ScrollBarVertPos
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBarVertPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollBarVertPos;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBarVertPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScrollBarVertPos = value;
            }
        }

        /// <summary>
        /// Horizontal counterpart of ScrollBarVertPos, read and written in its own call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(89)]
        public virtual int ScrollBarHorzPos
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBarHorzPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollBarHorzPos;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBarHorzPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScrollBarHorzPos = value;
            }
        }

        /// <summary>
        /// A string property that has both a getter and a setter, and the setter forwards any value
        /// to the control like the others.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(32)]
        public virtual string Version
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Version;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Version = value;
            }
        }

        /// <summary>
        /// An int quality setting with no range check in the wrapper. Whatever bounds apply are
        /// enforced, if at all, by the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(87)]
        public virtual int JPEGQuality
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JPEGQuality", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.JPEGQuality;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JPEGQuality", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.JPEGQuality = value;
            }
        }

        /// <summary>
        /// Uses its own TxTIFFCompression enum type and is stored separately from the TIFF tag
        /// strings that follow.
        /// </summary>
        [DispId(92)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual KDImageEditor.TxTIFFCompression TIFFCompression
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFCompression", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TIFFCompression;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFCompression", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TIFFCompression = value;
            }
        }

        /// <summary>
        /// First of five TIFF tag string properties. Each is read and written by its own dispatch
        /// member. A null or empty value is passed through without substitution.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(93)]
        public virtual string TIFFTagDocName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFTagDocName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TIFFTagDocName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFTagDocName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TIFFTagDocName = value;
            }
        }

        /// <summary>
        /// Independent of TIFFTagDocName. Setting one tag leaves the others as the control last
        /// held them.
        /// </summary>
        [DispId(94)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TIFFTagPageName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFTagPageName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TIFFTagPageName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFTagPageName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TIFFTagPageName = value;
            }
        }

        /// <summary>
        /// Another free-form TIFF tag string, forwarded without length or content checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(95)]
        public virtual string TIFFTagSoftware
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFTagSoftware", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TIFFTagSoftware;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFTagSoftware", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TIFFTagSoftware = value;
            }
        }

        /// <summary>
        /// Stored by the control alongside the other tag strings, but set by its own dispatch
        /// member.
        /// </summary>
        [DispId(96)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TIFFTagArtist
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFTagArtist", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TIFFTagArtist;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFTagArtist", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TIFFTagArtist = value;
            }
        }

        /// <summary>
        /// Last of the tag strings. TIFFReadTag further down reads a tag from a file by numeric ID,
        /// not through these properties.
        /// </summary>
        [DispId(97)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TIFFTagImageDesc
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFTagImageDesc", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TIFFTagImageDesc;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TIFFTagImageDesc", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TIFFTagImageDesc = value;
            }
        }

        /// <summary>
        /// Boolean scanner option forwarded as is. It carries the highest dispatch ID among the
        /// scanner settings, but the wrapper imposes no order among them.
        /// </summary>
        [DispId(101)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScannerUseADF
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerUseADF", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScannerUseADF;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScannerUseADF", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScannerUseADF = value;
            }
        }

        /// <summary>
        /// Read-only horizontal resolution of the current picture. PictureChangeRes and FileNew
        /// take resolution as int arguments instead.
        /// </summary>
        [DispId(204)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PictureResX
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PictureResX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PictureResX;
            }
        }

        /// <summary>
        /// Read-only vertical resolution, fetched in a separate call from PictureResX.
        /// </summary>
        [DispId(205)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PictureResY
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PictureResY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PictureResY;
            }
        }

        /// <summary>
        /// Read-only int, typed the same as the memoryPointer parameters of MemoryOpen,
        /// MemoryInsertPictureAt and ImageCountFromMemory. The wrapper only relays the number and
        /// never reads the memory itself.
        /// </summary>
        [DispId(206)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MemoryPointer
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MemoryPointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MemoryPointer;
            }
        }

        /// <summary>
        /// Read-only size as an int, the same type as the memorySize parameters below. The wrapper
        /// does not check it against MemoryPointer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(207)]
        public virtual int MemorySize
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MemorySize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MemorySize;
            }
        }

        /// <summary>
        /// The font name as a string. It sits beside the TextFont property, and the wrapper does
        /// nothing to keep the two in step; each goes to its own dispatch member.
        /// </summary>
        [DispId(215)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TextFontName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextFontName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextFontName = value;
            }
        }

        /// <summary>
        /// An int font size with no conversion, unlike TextFont, which goes through IFont
        /// conversion.
        /// </summary>
        [DispId(216)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TextFontSize
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextFontSize;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextFontSize = value;
            }
        }

        /// <summary>
        /// One of four boolean font style flags, each with its own dispatch member. Setting several
        /// flags means several separate calls to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(217)]
        public virtual bool TextFontBold
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontBold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextFontBold;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontBold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextFontBold = value;
            }
        }

        /// <summary>
        /// Independent boolean. Changing it does not read or rewrite the other style flags.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(218)]
        public virtual bool TextFontItalic
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextFontItalic;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontItalic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextFontItalic = value;
            }
        }

        /// <summary>
        /// Forwarded as a bare boolean, like the other style flags.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(219)]
        public virtual bool TextFontUnderline
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextFontUnderline;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextFontUnderline = value;
            }
        }

        /// <summary>
        /// The last of the style flags. The wrapper makes no Font from these flags; that combined
        /// view exists only through TextFont.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(220)]
        public virtual bool TextFontStrikeOut
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontStrikeOut", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextFontStrikeOut;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFontStrikeOut", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextFontStrikeOut = value;
            }
        }

        /// <summary>
        /// Read-only int reported by the control. The wrapper does not interpret it.
        /// </summary>
        [DispId(221)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ControlLink
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlLink", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ControlLink;
            }
        }

        /// <summary>
        /// Uses its own TxZoomFilter enum. It is separate from ZoomFilterActive, which has a
        /// different enum type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(227)]
        public virtual KDImageEditor.TxZoomFilter ZoomFilter
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomFilter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomFilter;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomFilter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZoomFilter = value;
            }
        }

        /// <summary>
        /// Its TxZoomFilterActive type differs from ZoomFilter's, so the two cannot be assigned
        /// interchangeably.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(228)]
        public virtual KDImageEditor.TxZoomFilterActive ZoomFilterActive
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomFilterActive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomFilterActive;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomFilterActive", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZoomFilterActive = value;
            }
        }

        /// <summary>
        /// Uses TxZoomInitialValue and is forwarded like the other enum properties, with no check
        /// here.
        /// </summary>
        [DispId(229)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual KDImageEditor.TxZoomInitialValue ZoomInitialValue
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomInitialValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomInitialValue;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomInitialValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZoomInitialValue = value;
            }
        }

        /// <summary>
        /// Colour depth setting for the RTF import path. It uses the shared TxColorCount enum.
        /// </summary>
        [DispId(226)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual KDImageEditor.TxColorCount RTFFileColorCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RTFFileColorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RTFFileColorCount;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RTFFileColorCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RTFFileColorCount = value;
            }
        }

        /// <summary>
        /// An int resolution forwarded unchanged. Kept apart from PictureResX, which is read-only.
        /// </summary>
        [DispId(237)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RTFFileResX
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RTFFileResX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RTFFileResX;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RTFFileResX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RTFFileResX = value;
            }
        }

        /// <summary>
        /// Vertical counterpart of RTFFileResX.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(238)]
        public virtual int RTFFileResY
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RTFFileResY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RTFFileResY;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RTFFileResY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RTFFileResY = value;
            }
        }

        /// <summary>
        /// The last of the forwarded properties. Everything after this point is a method call
        /// checked with ActiveXInvokeKind.MethodInvoke instead of PropertyGet or PropertySet.
        /// </summary>
        [DispId(240)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextSelectionBox
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextSelectionBox", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextSelectionBox;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextSelectionBox", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextSelectionBox = value;
            }
        }

        /// <summary>
        /// Methods follow the same guard-and-forward shape, and their int results are returned
        /// exactly as the control produced them. Here the ref total is sent in with its current
        /// value, and whatever the control writes back replaces the caller's variable. If the guard
        /// throws, total is left untouched.
        /// </summary>
        public virtual int TIFFExtraDataCountFromFile(string fileName, int pageNumber, ref int total)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFExtraDataCountFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TIFFExtraDataCountFromFile(fileName, pageNumber, ref total);
        }

        /// <summary>
        /// Same count pattern as the file variant, but without a file name or page, so it refers to
        /// what the control currently holds. The result arrives in total by ref.
        /// </summary>
        public virtual int TIFFExtraDataCount(ref int total)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFExtraDataCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TIFFExtraDataCount(ref total);
        }

        /// <summary>
        /// Void, so the wrapper can report nothing back. A failure inside the control can only
        /// surface as an exception, which propagates because nothing here catches it.
        /// </summary>
        public virtual void TIFFExtraDataRemoveAll()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFExtraDataRemoveAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.TIFFExtraDataRemoveAll();
        }

        /// <summary>
        /// Takes a single int index, forwarded without a bounds check against the count reported by
        /// TIFFExtraDataCount.
        /// </summary>
        public virtual int TIFFExtraDataRemove(int dataIndex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFExtraDataRemove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TIFFExtraDataRemove(dataIndex);
        }

        /// <summary>
        /// Takes an int with the same type as the dataPointer values that TIFFExtraDataRead and
        /// TIFFExtraDataReadFromFile return by ref. Nothing is returned.
        /// </summary>
        public virtual void TIFFExtraDataDeallocPointer(int dataPointer)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFExtraDataDeallocPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.TIFFExtraDataDeallocPointer(dataPointer);
        }

        /// <summary>
        /// Three ref outputs: a description string, a pointer value and a size. All three go in
        /// with the caller's values and come back with whatever the control sets, and the int
        /// result is separate from them.
        /// </summary>
        public virtual int TIFFExtraDataRead(int dataIndex, ref string dataDesc, ref int dataPointer, ref int dataSize)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFExtraDataRead", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TIFFExtraDataRead(dataIndex, ref dataDesc, ref dataPointer, ref dataSize);
        }

        /// <summary>
        /// Combines a file name and page number with the same three ref outputs as
        /// TIFFExtraDataRead. The wrapper does not open the file itself.
        /// </summary>
        public virtual int TIFFExtraDataReadFromFile(string fileName, int pageNumber, int dataIndex, ref string dataDesc, ref int dataPointer, ref int dataSize)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFExtraDataReadFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TIFFExtraDataReadFromFile(fileName, pageNumber, dataIndex, ref dataDesc, ref dataPointer, ref dataSize);
        }

        /// <summary>
        /// The reverse of the read methods: a description, pointer and size go in by value. The
        /// wrapper does not copy or inspect the memory the pointer refers to.
        /// </summary>
        public virtual int TIFFExtraDataAdd(string dataDesc, int dataPointer, int dataSize)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFExtraDataAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TIFFExtraDataAdd(dataDesc, dataPointer, dataSize);
        }

        /// <summary>
        /// Takes a single point, forwarded unchanged, and returns the control's int result.
        /// </summary>
        public virtual int DrawFill(int x, int y)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawFill", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DrawFill(x, y);
        }

        /// <summary>
        /// Two booleans, passed in horiz, vert order. Passing false for both is forwarded like any
        /// other pair.
        /// </summary>
        public virtual int Flip(bool horiz, bool vert)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Flip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Flip(horiz, vert);
        }

        /// <summary>
        /// Takes a pointer and a size as ints, with a ref total for the count. This is the memory
        /// counterpart of ImageCountFromFile further down.
        /// </summary>
        public virtual int ImageCountFromMemory(int memoryPointer, int memorySize, ref int total)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageCountFromMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ImageCountFromMemory(memoryPointer, memorySize, ref total);
        }

        /// <summary>
        /// Takes no arguments, so whatever it works on is state held inside the control, such as
        /// the buffer described by MemoryPointer and MemorySize.
        /// </summary>
        public virtual int MemoryAppend()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MemoryAppend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.MemoryAppend();
        }

        /// <summary>
        /// Void, with no result to check. Calling it when nothing is printing is still forwarded to
        /// the control.
        /// </summary>
        public virtual void PrintAbort()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintAbort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintAbort();
        }

        /// <summary>
        /// Takes a print mode, a title and a lastPage flag, passed in that order and unchanged.
        /// </summary>
        public virtual int PrintDocPage(KDImageEditor.TxPrintMode printMode, string title, bool lastPage)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintDocPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrintDocPage(printMode, title, lastPage);
        }

        /// <summary>
        /// The zoom level is a float, like the Zoom property, and the point is two ints. Nothing is
        /// returned.
        /// </summary>
        public virtual void ZoomToPoint(float zoomLevel, int x, int y)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomToPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ZoomToPoint(zoomLevel, x, y);
        }

        /// <summary>
        /// Takes the same TxColorCount type that PictureColorCount reports, so a value read from
        /// one can be passed to the other.
        /// </summary>
        public virtual int ConvertColorCount(KDImageEditor.TxColorCount newColor)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ConvertColorCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ConvertColorCount(newColor);
        }

        /// <summary>
        /// The TxPrintCaps argument selects what is asked for, and capValue comes back by ref
        /// alongside the int result.
        /// </summary>
        public virtual int PrintGetCapability(KDImageEditor.TxPrintCaps printCap, ref int capValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintGetCapability", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrintGetCapability(printCap, ref capValue);
        }

        /// <summary>
        /// Point first, then the memory pointer and size, mirroring InsertPictureAt but with memory
        /// in place of a file name.
        /// </summary>
        public virtual int MemoryInsertPictureAt(int x, int y, int memoryPointer, int memorySize)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MemoryInsertPictureAt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.MemoryInsertPictureAt(x, y, memoryPointer, memorySize);
        }

        /// <summary>
        /// Takes only a picture type. Its memory counterpart is MemorySave, and FileSaveSelection
        /// is the file equivalent.
        /// </summary>
        public virtual int MemorySaveSelection(KDImageEditor.TxPictureType pictureType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MemorySaveSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.MemorySaveSelection(pictureType);
        }

        /// <summary>
        /// File name and picture type are passed separately, and the wrapper does not derive one
        /// from the other.
        /// </summary>
        public virtual int FileSaveSelection(string fileName, KDImageEditor.TxPictureType pictureType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileSaveSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FileSaveSelection(fileName, pictureType);
        }

        /// <summary>
        /// Two corners and an int naming a target control. The corner values are forwarded without
        /// normalising, so x1 greater than x2 reaches the control as is.
        /// </summary>
        public virtual int ExportToKDImage(int x1, int y1, int x2, int y2, int kDImageControl)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportToKDImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ExportToKDImage(x1, y1, x2, y2, kDImageControl);
        }

        /// <summary>
        /// Returns a bool instead of the int result most methods return.
        /// </summary>
        public virtual bool PrintSetup()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintSetup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrintSetup();
        }

        /// <summary>
        /// An int level with no range check in the wrapper.
        /// </summary>
        public virtual int PictureBrightness(int level)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PictureBrightness", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PictureBrightness(level);
        }

        /// <summary>
        /// Same single int level shape as PictureBrightness, forwarded unchanged.
        /// </summary>
        public virtual int PictureSharpness(int level)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PictureSharpness", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PictureSharpness(level);
        }

        /// <summary>
        /// Takes two resolution ints, the same types as PictureResX and PictureResY, which are
        /// read-only.
        /// </summary>
        public virtual int PictureChangeRes(int resX, int resY)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PictureChangeRes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PictureChangeRes(resX, resY);
        }

        /// <summary>
        /// A target point, a size and an int handle, forwarded unchanged. The wrapper does not
        /// validate the handle.
        /// </summary>
        public virtual int ImportFromRTFControl(int x, int y, int picWidth, int picHeight, int rTFControlHandle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImportFromRTFControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ImportFromRTFControl(x, y, picWidth, picHeight, rTFControlHandle);
        }

        /// <summary>
        /// Writes to a file instead of into the current picture, taking the same width, height and
        /// handle arguments as ImportFromRTFControl.
        /// </summary>
        public virtual int ImportFromRTFControlToFile(string resultFileName, KDImageEditor.TxPictureType pictureType, int picWidth, int picHeight, int rTFControlHandle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImportFromRTFControlToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ImportFromRTFControlToFile(resultFileName, pictureType, picWidth, picHeight, rTFControlHandle);
        }

        /// <summary>
        /// Void and argument-free, so it acts only on state inside the control. Nothing is
        /// returned.
        /// </summary>
        public virtual void MemoryRelease()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MemoryRelease", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.MemoryRelease();
        }

        /// <summary>
        /// Pointer, size and page number, forwarded as ints. This parallels FileOpen, with a memory
        /// block in place of a file name.
        /// </summary>
        public virtual int MemoryOpen(int memoryPointer, int memorySize, int pageNumber)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MemoryOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.MemoryOpen(memoryPointer, memorySize, pageNumber);
        }

        /// <summary>
        /// Takes only a picture type. Any memory location produced is not returned here;
        /// MemoryPointer and MemorySize are separate read-only properties.
        /// </summary>
        public virtual int MemorySave(KDImageEditor.TxPictureType pictureType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MemorySave", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.MemorySave(pictureType);
        }

        /// <summary>
        /// Void, with nothing to check afterwards.
        /// </summary>
        public virtual void ScannerStop()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScannerStop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ScannerStop();
        }

        /// <summary>
        /// beenCanceled is passed by ref, so the caller's variable is overwritten with whatever the
        /// control writes. numberOfPages goes in by value.
        /// </summary>
        public virtual int ScannerAcquireMultiPages(ref bool beenCanceled, int numberOfPages)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScannerAcquireMultiPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ScannerAcquireMultiPages(ref beenCanceled, numberOfPages);
        }

        /// <summary>
        /// Takes no arguments and returns an int result.
        /// </summary>
        public virtual int SelectionRubberbandDelete()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectionRubberbandDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectionRubberbandDelete();
        }

        /// <summary>
        /// Four ints in x1, y1, x2, y2 order. The wrapper does not swap or normalise corners.
        /// </summary>
        public virtual int SelectionRubberbandCreate(int x1, int y1, int x2, int y2)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectionRubberbandCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectionRubberbandCreate(x1, y1, x2, y2);
        }

        /// <summary>
        /// Same argument shape as SelectionRubberbandCreate, but bound to a different dispatch
        /// member.
        /// </summary>
        public virtual int SelectionFixedSelectionCreate(int x1, int y1, int x2, int y2)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectionFixedSelectionCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectionFixedSelectionCreate(x1, y1, x2, y2);
        }

        /// <summary>
        /// Corner order x1, y1, x2, y2, the same as the selection methods. No bounds check against
        /// PictureWidth or PictureHeight is done here.
        /// </summary>
        public virtual int PictureCrop(int x1, int y1, int x2, int y2)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PictureCrop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PictureCrop(x1, y1, x2, y2);
        }

        /// <summary>
        /// Reads a numeric tag from a file page. tagValue is returned by ref as a string.
        /// </summary>
        public virtual int TIFFReadTag(string fileName, int pageNumber, int tagID, ref string tagValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFReadTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TIFFReadTag(fileName, pageNumber, tagID, ref tagValue);
        }

        /// <summary>
        /// Takes a string and returns an int. The wrapper does not record the text anywhere.
        /// </summary>
        public virtual int EditUndoRedoSaveNow(string text)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditUndoRedoSaveNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EditUndoRedoSaveNow(text);
        }

        /// <summary>
        /// Four corner ints forwarded unchanged. Like the other drawing calls, it does not pass
        /// colours; those are held in the Draw properties above.
        /// </summary>
        public virtual int DrawEllipse(int x1, int y1, int x2, int y2)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawEllipse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DrawEllipse(x1, y1, x2, y2);
        }

        /// <summary>
        /// Both dimensions come back through ref parameters, and the int result is separate.
        /// </summary>
        public virtual int ScannerGetDimensions(ref int maxWidth, ref int maxHeight)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScannerGetDimensions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ScannerGetDimensions(ref maxWidth, ref maxHeight);
        }

        /// <summary>
        /// beenCanceled is a ref boolean that the control can overwrite.
        /// </summary>
        public virtual int ScannerSelect(ref bool beenCanceled)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScannerSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ScannerSelect(ref beenCanceled);
        }

        /// <summary>
        /// Same ref beenCanceled shape as ScannerSelect, without the page count that
        /// ScannerAcquireMultiPages takes.
        /// </summary>
        public virtual int ScannerAcquire(ref bool beenCanceled)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScannerAcquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ScannerAcquire(ref beenCanceled);
        }

        /// <summary>
        /// Argument-free, so any height it reports depends on the font state already set on the
        /// control.
        /// </summary>
        public virtual int TextCalcFontHeight()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TextCalcFontHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TextCalcFontHeight();
        }

        /// <summary>
        /// Takes an int ID and a new string. The wrapper does not check the ID against any list.
        /// </summary>
        public virtual int EditChangeUndoRedoText(int textID, string text)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditChangeUndoRedoText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EditChangeUndoRedoText(textID, text);
        }

        /// <summary>
        /// Colour channels come back as three separate ref ints, not as a Color, so none of the OLE
        /// colour conversion used by the colour properties applies here.
        /// </summary>
        public virtual int DrawGetPixelColor(int x, int y, ref int red, ref int green, ref int blue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawGetPixelColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DrawGetPixelColor(x, y, ref red, ref green, ref blue);
        }

        /// <summary>
        /// A single point, forwarded unchanged.
        /// </summary>
        public virtual int DrawPixel(int x, int y)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawPixel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DrawPixel(x, y);
        }

        /// <summary>
        /// Endpoints in x1, y1, x2, y2 order, passed through without reordering.
        /// </summary>
        public virtual int DrawLine(int x1, int y1, int x2, int y2)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DrawLine(x1, y1, x2, y2);
        }

        /// <summary>
        /// Same four-int shape as DrawEllipse and DrawLine.
        /// </summary>
        public virtual int DrawRectangle(int x1, int y1, int x2, int y2)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawRectangle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DrawRectangle(x1, y1, x2, y2);
        }

        /// <summary>
        /// Width and height ints, forwarded without checks.
        /// </summary>
        public virtual int SelectionRubberbandResize(int width, int height)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectionRubberbandResize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectionRubberbandResize(width, height);
        }

        /// <summary>
        /// A target point, forwarded unchanged.
        /// </summary>
        public virtual int SelectionRubberbandMove(int x, int y)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectionRubberbandMove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectionRubberbandMove(x, y);
        }

        /// <summary>
        /// Void. It returns nothing, so a caller who needs to know the outcome can query
        /// SelectionIsActive afterwards.
        /// </summary>
        public virtual void SelectionRemove()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectionRemove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SelectionRemove();
        }

        /// <summary>
        /// Returns the control's boolean directly.
        /// </summary>
        public virtual bool SelectionIsActive()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectionIsActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectionIsActive();
        }

        /// <summary>
        /// Takes text and returns an int. A null string is passed on as is.
        /// </summary>
        public virtual int TextCalcHeight(string text)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TextCalcHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TextCalcHeight(text);
        }

        /// <summary>
        /// Counterpart of TextCalcHeight, with the same string-in, int-out shape.
        /// </summary>
        public virtual int TextCalcWidth(string text)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TextCalcWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TextCalcWidth(text);
        }

        /// <summary>
        /// A box given by two corners, plus the text. The font and alignment come from the
        /// control's current text settings, not from arguments.
        /// </summary>
        public virtual int TextWriteMemo(int x1, int y1, int x2, int y2, string text)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TextWriteMemo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TextWriteMemo(x1, y1, x2, y2, text);
        }

        /// <summary>
        /// Same argument shape as TextWriteMemo, but bound to a separate dispatch member.
        /// </summary>
        public virtual int TextWriteLine(int x1, int y1, int x2, int y2, string text)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TextWriteLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TextWriteLine(x1, y1, x2, y2, text);
        }

        /// <summary>
        /// Void and argument-free. Afterwards IsEmpty is the member that reports the control's
        /// state.
        /// </summary>
        public virtual void Clear()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Clear();
        }

        /// <summary>
        /// Takes a TxFitMode and returns nothing. A caller who needs the resulting zoom reads the
        /// Zoom property afterwards.
        /// </summary>
        public virtual void ZoomToFit(KDImageEditor.TxFitMode fitMode)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomToFit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ZoomToFit(fitMode);
        }

        /// <summary>
        /// File name, picture type and page number, forwarded in that order. The wrapper does not
        /// inspect the file.
        /// </summary>
        public virtual int FileOpen(string fileName, KDImageEditor.TxPictureType pictureType, int pageNumber)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FileOpen(fileName, pictureType, pageNumber);
        }

        /// <summary>
        /// The count comes back through ref total, and the int result is separate. It is the file
        /// counterpart of ImageCountFromMemory.
        /// </summary>
        public virtual int ImageCountFromFile(string fileName, KDImageEditor.TxPictureType pictureType, ref int total)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageCountFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ImageCountFromFile(fileName, pictureType, ref total);
        }

        /// <summary>
        /// Returns the control's boolean directly.
        /// </summary>
        public virtual bool IsEmpty()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsEmpty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsEmpty();
        }

        /// <summary>
        /// Width, height, colour depth and two resolutions, all forwarded unchanged. Zero or
        /// negative sizes are not rejected here.
        /// </summary>
        public virtual int FileNew(int width, int height, KDImageEditor.TxColorCount colorCount, int resX, int resY)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileNew", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FileNew(width, height, colorCount, resX, resY);
        }

        /// <summary>
        /// Returns the control's own boolean. The wrapper tracks no undo or redo state of its own.
        /// </summary>
        public virtual bool CanRedo()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanRedo();
        }

        /// <summary>
        /// Direct query, the counterpart of CanRedo.
        /// </summary>
        public virtual bool CanUndo()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanUndo();
        }

        /// <summary>
        /// Returns the control's boolean. The wrapper does not touch the clipboard itself.
        /// </summary>
        public virtual bool CanPaste()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CanPaste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanPaste();
        }

        /// <summary>
        /// Direct query to the control, like the other Can methods.
        /// </summary>
        public virtual bool CanCopy()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CanCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanCopy();
        }

        /// <summary>
        /// Point first, then file name and picture type. MemoryInsertPictureAt is the memory
        /// variant.
        /// </summary>
        public virtual int InsertPictureAt(int x, int y, string fileName, KDImageEditor.TxPictureType pictureType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertPictureAt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertPictureAt(x, y, fileName, pictureType);
        }

        /// <summary>
        /// A target point forwarded unchanged. The wrapper does not call CanPaste first.
        /// </summary>
        public virtual int EditPasteAt(int x, int y)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditPasteAt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EditPasteAt(x, y);
        }

        /// <summary>
        /// Returns a string straight from the control, possibly null or empty. The wrapper does not
        /// replace either case.
        /// </summary>
        public virtual string EditRedoText()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditRedoText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EditRedoText();
        }

        /// <summary>
        /// Counterpart of EditRedoText, with the same pass-through of the string.
        /// </summary>
        public virtual string EditUndoText()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditUndoText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EditUndoText();
        }

        /// <summary>
        /// Returns an int result. The wrapper does not check CanRedo before calling.
        /// </summary>
        public virtual int EditRedo()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditRedo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EditRedo();
        }

        /// <summary>
        /// Forwarded without checking CanUndo first.
        /// </summary>
        public virtual int EditUndo()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EditUndo();
        }

        /// <summary>
        /// Forwarded without checking CanCopy first.
        /// </summary>
        public virtual int EditCopy()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EditCopy();
        }

        /// <summary>
        /// File name and page number by value. The wrapper neither opens nor checks the file.
        /// </summary>
        public virtual int TIFFReplacePage(string fileName, int pageNumber)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFReplacePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TIFFReplacePage(fileName, pageNumber);
        }

        /// <summary>
        /// Same argument shape as TIFFReplacePage and TIFFIncludePage, but bound to its own
        /// dispatch member.
        /// </summary>
        public virtual int TIFFExcludePage(string fileName, int pageNumber)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFExcludePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TIFFExcludePage(fileName, pageNumber);
        }

        /// <summary>
        /// Takes a file name and page number and returns an int result.
        /// </summary>
        public virtual int TIFFIncludePage(string fileName, int pageNumber)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TIFFIncludePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TIFFIncludePage(fileName, pageNumber);
        }

        /// <summary>
        /// The file name and type are forwarded separately. The wrapper does not infer the type
        /// from the file extension.
        /// </summary>
        public virtual int FileSave(string fileName, KDImageEditor.TxPictureType pictureType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileSave", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FileSave(fileName, pictureType);
        }

        /// <summary>
        /// Print mode and title, without the lastPage flag that PrintDocPage takes.
        /// </summary>
        public virtual int Print(KDImageEditor.TxPrintMode printMode, string title)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Print", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Print(printMode, title);
        }

        /// <summary>
        /// The stretch flag is passed along with the new size, without interpretation.
        /// </summary>
        public virtual int PictureResize(int width, int height, bool stretch)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PictureResize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PictureResize(width, height, stretch);
        }

        /// <summary>
        /// The angle is a double, forwarded unchanged. The wrapper does not reduce it into any
        /// range.
        /// </summary>
        public virtual int Rotate(double angle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Rotate(angle);
        }

        /// <summary>
        /// The one method that maps an int argument to a string result. The wrapper itself never
        /// calls it on the results of other methods.
        /// </summary>
        public virtual string GetErrorMsg(int msgID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetErrorMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetErrorMsg(msgID);
        }

        /// <summary>
        /// The events below are plain .NET events raised only through the internal RaiseOn methods
        /// at the end of the class. Handler types come from the interop assembly, and each handler
        /// receives the matching event-argument class.
        /// </summary>
        public event IKDImageEvents_OnCustomMouseActionEventHandler OnCustomMouseAction;
        // Raised when the picture has changed
        public event IKDImageEvents_OnPictureChangeEventHandler OnPictureChange;
        // Raised when a scanned page was acquired
        public event IKDImageEvents_OnScannerPageAcquiredEventHandler OnScannerPageAcquired;
        /// <summary>
        /// The only event that uses the standard EventHandler. Its raiser passes a System.EventArgs
        /// and no control-specific data.
        /// </summary>
        public event EventHandler OnMouseActionAutoChange;
        /// <summary>
        /// Uses IKDImageEvents_OnEditChangeEventHandler, and its raiser passes an
        /// IKDImageEvents_OnEditChangeEvent argument.
        /// </summary>
        public event IKDImageEvents_OnEditChangeEventHandler OnEditChange;
        // Raised when the mouse button has been released
        public event IKDImageEvents_OnImageMouseUpEventHandler OnImageMouseUp;
        // Raised when the mouse button has been pressed
        public event IKDImageEvents_OnImageMouseDownEventHandler OnImageMouseDown;
        // Raised when the mouse has been moved
        public event IKDImageEvents_OnImageMouseMoveEventHandler OnImageMouseMove;
        // Raised when the selection has changed
        public event IKDImageEvents_OnSelectionChangeEventHandler OnSelectionChange;
        // Raised when the zoom level has changed
        public event IKDImageEvents_OnZoomChangeEventHandler OnZoomChange;

        /// <summary>
        /// AxHost calls this to hook up events, and it needs ocx to be set first, since ocx is the
        /// connection-point source. The sink is built with this wrapper, then the cookie subscribes
        /// it for the IKDImageEvents interface. Any exception is discarded, which leaves the
        /// control usable but silent: none of the events below will fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxKDImageEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(IKDImageEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the subscription made in CreateSink through the saved cookie. If CreateSink
        /// never assigned the cookie, the call fails and the catch discards the failure, so
        /// detaching simply does nothing.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Casts the object AxHost created to IKDImage and stores it in ocx. If the object does not
        /// support that interface, the cast exception is discarded and ocx stays null. From then
        /// on, every guarded member throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (IKDImage)base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// These raisers are internal, so only code in this assembly can call them, and the sink
        /// created in CreateSink holds a reference to this instance. With no subscribers, the event
        /// is dropped. The sender given here is passed through unchanged, so handlers see whatever
        /// sender the caller supplied.
        /// </summary>
        internal void RaiseOnOnCustomMouseAction(object sender, IKDImageEvents_OnCustomMouseActionEvent e)
        {
            if (OnCustomMouseAction != null)
            {
                OnCustomMouseAction(sender, e);
            }
        }
        /// <summary>
        /// Forwards the picture-change argument object unchanged to OnPictureChange subscribers.
        /// </summary>
        internal void RaiseOnOnPictureChange(object sender, IKDImageEvents_OnPictureChangeEvent e)
        {
            if (OnPictureChange != null)
            {
                OnPictureChange(sender, e);
            }
        }
        /// <summary>
        /// Same raise pattern. The event argument is handed over without being copied or altered.
        /// </summary>
        internal void RaiseOnOnScannerPageAcquired(object sender, IKDImageEvents_OnScannerPageAcquiredEvent e)
        {
            if (OnScannerPageAcquired != null)
            {
                OnScannerPageAcquired(sender, e);
            }
        }
        /// <summary>
        /// The only raiser that takes a System.EventArgs, matching the plain EventHandler of
        /// OnMouseActionAutoChange.
        /// </summary>
        internal void RaiseOnOnMouseActionAutoChange(object sender, System.EventArgs e)
        {
            if (OnMouseActionAutoChange != null)
            {
                OnMouseActionAutoChange(sender, e);
            }
        }
        /// <summary>
        /// Passes the edit-change argument through untouched.
        /// </summary>
        internal void RaiseOnOnEditChange(object sender, IKDImageEvents_OnEditChangeEvent e)
        {
            if (OnEditChange != null)
            {
                OnEditChange(sender, e);
            }
        }
        /// <summary>
        /// The three mouse raisers share this shape, differing only in event and argument type. The
        /// argument is passed on unchanged.
        /// </summary>
        internal void RaiseOnOnImageMouseUp(object sender, IKDImageEvents_OnImageMouseUpEvent e)
        {
            if (OnImageMouseUp != null)
            {
                OnImageMouseUp(sender, e);
            }
        }
        /// <summary>
        /// Raises OnImageMouseDown with the caller's sender and argument unchanged.
        /// </summary>
        internal void RaiseOnOnImageMouseDown(object sender, IKDImageEvents_OnImageMouseDownEvent e)
        {
            if (OnImageMouseDown != null)
            {
                OnImageMouseDown(sender, e);
            }
        }
        /// <summary>
        /// Raises OnImageMouseMove. As with the other raisers, nothing happens when no handler is
        /// attached.
        /// </summary>
        internal void RaiseOnOnImageMouseMove(object sender, IKDImageEvents_OnImageMouseMoveEvent e)
        {
            if (OnImageMouseMove != null)
            {
                OnImageMouseMove(sender, e);
            }
        }
        /// <summary>
        /// Forwards the selection-change argument object to OnSelectionChange subscribers.
        /// </summary>
        internal void RaiseOnOnSelectionChange(object sender, IKDImageEvents_OnSelectionChangeEvent e)
        {
            if (OnSelectionChange != null)
            {
                OnSelectionChange(sender, e);
            }
        }
        /// <summary>
        /// Raises OnZoomChange, the class's default event, with the argument unchanged.
        /// </summary>
        internal void RaiseOnOnZoomChange(object sender, IKDImageEvents_OnZoomChangeEvent e)
        {
            if (OnZoomChange != null)
            {
                OnZoomChange(sender, e);
            }
        }
    }
}

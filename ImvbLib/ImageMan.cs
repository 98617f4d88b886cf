/*
 * The image control's coclass interface ImageMan and its event interface _DImvbEvents_Event.
 * _DImvbEvents_Event names _DImvbEvents_EventProvider as its provider, the way the runtime joins a
 * COM object's events to their .NET handlers; the provider's own add_ and remove_ methods serve its
 * events, and Finalize unadvises what is left.
 */
namespace ImvbLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport and CoClass, C# lets new ImageMan() create an ImageManClass and return it
    /// through this interface. The interface joins the control's dispatch interface _DImvb with its
    /// events.
    /// </summary>
    [ComImport()]
    [Guid("B05F3D12-B5FD-11D2-B2D6-0000F87AE18C")]
    [CoClass(typeof(ImageManClass))]
    public interface ImageMan : _DImvb, _DImvbEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface tells the runtime to route handlers added through this interface to
    /// _DImvbEvents_EventProvider. FHidden marks the interface hidden in the type library, and
    /// ComVisible(false) keeps it out of COM exports.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DImvbEvents), typeof(_DImvbEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DImvbEvents_Event
    {
        /// <summary>
        /// There are thirteen events. Each is matched by an extern event on ImageManClass and by an
        /// accessor pair on the provider below.
        /// </summary>
        event _DImvbEvents_ClickEventHandler Click;
        event _DImvbEvents_DblClickEventHandler DblClick;
        event _DImvbEvents_MouseDownEventHandler MouseDown;
        event _DImvbEvents_MouseMoveEventHandler MouseMove;
        event _DImvbEvents_MouseUpEventHandler MouseUp;
        event _DImvbEvents_PaintEventHandler Paint;
        event _DImvbEvents_ScrollEventHandler Scroll;
        event _DImvbEvents_SelectEventHandler Select;
        event _DImvbEvents_StatusEventHandler Status;
        event _DImvbEvents_KeyDownEventHandler KeyDown;
        event _DImvbEvents_KeyPressEventHandler KeyPress;
        event _DImvbEvents_KeyUpEventHandler KeyUp;
        event _DImvbEvents_ReadyStateChangeEventHandler ReadyStateChange;
    }

    public partial class ImageManClass
    {
        /// <summary>
        /// These events are extern, with no C# body; the runtime supplies add and remove for the
        /// COM object.
        /// </summary>
        public virtual extern event _DImvbEvents_ClickEventHandler Click;
        public virtual extern event _DImvbEvents_DblClickEventHandler DblClick;
        public virtual extern event _DImvbEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _DImvbEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _DImvbEvents_MouseUpEventHandler MouseUp;
        public virtual extern event _DImvbEvents_PaintEventHandler Paint;
        public virtual extern event _DImvbEvents_ScrollEventHandler Scroll;
        public virtual extern event _DImvbEvents_SelectEventHandler Select;
        public virtual extern event _DImvbEvents_StatusEventHandler Status;
        public virtual extern event _DImvbEvents_KeyDownEventHandler KeyDown;
        public virtual extern event _DImvbEvents_KeyPressEventHandler KeyPress;
        public virtual extern event _DImvbEvents_KeyUpEventHandler KeyUp;
        public virtual extern event _DImvbEvents_ReadyStateChangeEventHandler ReadyStateChange;
    }

    internal sealed partial class _DImvbEvents_EventProvider
    {
        /// <summary>
        /// These are explicit implementations, reachable only through a _DImvbEvents_Event
        /// reference. Each accessor hands the handler unchanged to the provider's add_ or remove_
        /// method for the same event.
        /// </summary>
        event _DImvbEvents_ClickEventHandler _DImvbEvents_Event.Click { add { add_Click(value); } remove { remove_Click(value); } }
        event _DImvbEvents_DblClickEventHandler _DImvbEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event _DImvbEvents_MouseDownEventHandler _DImvbEvents_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
        event _DImvbEvents_MouseMoveEventHandler _DImvbEvents_Event.MouseMove { add { add_MouseMove(value); } remove { remove_MouseMove(value); } }
        event _DImvbEvents_MouseUpEventHandler _DImvbEvents_Event.MouseUp { add { add_MouseUp(value); } remove { remove_MouseUp(value); } }
        event _DImvbEvents_PaintEventHandler _DImvbEvents_Event.Paint { add { add_Paint(value); } remove { remove_Paint(value); } }
        event _DImvbEvents_ScrollEventHandler _DImvbEvents_Event.Scroll { add { add_Scroll(value); } remove { remove_Scroll(value); } }
        event _DImvbEvents_SelectEventHandler _DImvbEvents_Event.Select { add { add_Select(value); } remove { remove_Select(value); } }
        event _DImvbEvents_StatusEventHandler _DImvbEvents_Event.Status { add { add_Status(value); } remove { remove_Status(value); } }
        event _DImvbEvents_KeyDownEventHandler _DImvbEvents_Event.KeyDown { add { add_KeyDown(value); } remove { remove_KeyDown(value); } }
        event _DImvbEvents_KeyPressEventHandler _DImvbEvents_Event.KeyPress { add { add_KeyPress(value); } remove { remove_KeyPress(value); } }
        event _DImvbEvents_KeyUpEventHandler _DImvbEvents_Event.KeyUp { add { add_KeyUp(value); } remove { remove_KeyUp(value); } }
        event _DImvbEvents_ReadyStateChangeEventHandler _DImvbEvents_Event.ReadyStateChange { add { add_ReadyStateChange(value); } remove { remove_ReadyStateChange(value); } }

        /// <summary>
        /// Locks the provider, unadvises each sink by the cookie held in its helper, and then
        /// releases the connection point. The release happens only if IsComObject confirms a COM
        /// wrapper, because ReleaseComObject throws otherwise. Finally it nulls both fields, so a
        /// later call skips the block.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DImvbEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Unadvise runs before the release because it is a call on the connection
                        // point itself.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    if (Marshal.IsComObject(m_ConnectionPoint)) Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Exceptions from the block are dropped by the empty catch, and this finally lets
                // go of the lock either way.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}

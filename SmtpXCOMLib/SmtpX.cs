/*
 * The mail component's coclass interface SmtpX and its event interface _ISmtpXEvents_Event.
 * _ISmtpXEvents_Event names _ISmtpXEvents_EventProvider as its provider, the way the runtime joins
 * a COM object's events to their .NET handlers; the provider's own add_ and remove_ methods serve
 * its events, and ReleaseSinks unadvises what is left.
 */
namespace SmtpXCOMLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of CoClass, `new SmtpX()` in C# builds a SmtpXClass; the interface joins ISmtpX and
    /// the events, so one reference both calls the component and attaches handlers.
    /// </summary>
    [ComImport()]
    [Guid("97EFC7AD-D290-11D3-ACE1-0020AFD69DE6")]
    [CoClass(typeof(SmtpXClass))]
    public interface SmtpX : ISmtpX, _ISmtpXEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface pairs the source interface _ISmtpXEvents, whose methods a sink must
    /// implement, with the provider class the runtime creates to carry out adding and removing
    /// these events.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_ISmtpXEvents), typeof(_ISmtpXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISmtpXEvents_Event
    {
        event _ISmtpXEvents_ConnectedEventHandler Connected;
        event _ISmtpXEvents_DisconnectedEventHandler Disconnected;
        event _ISmtpXEvents_InvalidRecipientEventHandler InvalidRecipient;
        event _ISmtpXEvents_ProgressEventHandler Progress;
        event _ISmtpXEvents_StateChangedEventHandler StateChanged;
        event _ISmtpXEvents_DoneEventHandler Done;
        event _ISmtpXEvents_DebugEventHandler Debug;
    }

    public partial class SmtpXClass
    {
        /// <summary>
        /// The seven events again on the class, so handlers can also be attached through a
        /// SmtpXClass reference; extern means there is no .NET body here.
        /// </summary>
        public virtual extern event _ISmtpXEvents_ConnectedEventHandler Connected;
        public virtual extern event _ISmtpXEvents_DisconnectedEventHandler Disconnected;
        public virtual extern event _ISmtpXEvents_InvalidRecipientEventHandler InvalidRecipient;
        public virtual extern event _ISmtpXEvents_ProgressEventHandler Progress;
        public virtual extern event _ISmtpXEvents_StateChangedEventHandler StateChanged;
        public virtual extern event _ISmtpXEvents_DoneEventHandler Done;
        public virtual extern event _ISmtpXEvents_DebugEventHandler Debug;
    }

    internal sealed partial class _ISmtpXEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementations, so these events are reached only through an
        /// _ISmtpXEvents_Event reference; each accessor passes the delegate unchanged to the
        /// matching add_ or remove_ method.
        /// </summary>
        event _ISmtpXEvents_ConnectedEventHandler _ISmtpXEvents_Event.Connected { add { add_Connected(value); } remove { remove_Connected(value); } }
        event _ISmtpXEvents_DisconnectedEventHandler _ISmtpXEvents_Event.Disconnected { add { add_Disconnected(value); } remove { remove_Disconnected(value); } }
        event _ISmtpXEvents_InvalidRecipientEventHandler _ISmtpXEvents_Event.InvalidRecipient { add { add_InvalidRecipient(value); } remove { remove_InvalidRecipient(value); } }
        event _ISmtpXEvents_ProgressEventHandler _ISmtpXEvents_Event.Progress { add { add_Progress(value); } remove { remove_Progress(value); } }
        event _ISmtpXEvents_StateChangedEventHandler _ISmtpXEvents_Event.StateChanged { add { add_StateChanged(value); } remove { remove_StateChanged(value); } }
        event _ISmtpXEvents_DoneEventHandler _ISmtpXEvents_Event.Done { add { add_Done(value); } remove { remove_Done(value); } }
        event _ISmtpXEvents_DebugEventHandler _ISmtpXEvents_Event.Debug { add { add_Debug(value); } remove { remove_Debug(value); } }

        private void ReleaseSinks()
        {
            // The monitor on this is held for the whole teardown and released in finally even when
            // Unadvise throws; once m_ConnectionPoint is null, a later call finds nothing to do.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISmtpXEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each helper's m_dwCookie names the advise that sink holds on the
                        // connection point; unadvising it stops the COM object calling that sink.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // ReleaseComObject throws for an object that is not a runtime-callable
                    // wrapper, hence the IsComObject test.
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
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}

/*
 * The licence control's coclass interface IProtector and its event interface __SP_Event. __SP_Event
 * names __SP_EventProvider as its provider for the source interface ISoftProtectorEvents, the way
 * the runtime joins a COM object's events to their .NET handlers; the provider's add_ and remove_
 * methods serve its event, and its finalizer, which Dispose invokes, unadvises what is left.
 */
namespace SoftProtector
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("BC0F3AB2-9342-4FF2-AB0A-F66B0198969E")]
    [CoClass(typeof(SPClass))]
    public interface IProtector : ISoftProtector2, __SP_Event
    {
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(ISoftProtectorEvents), typeof(__SP_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __SP_Event
    {
        event ISoftProtectorEvents_TerminateHostApplicationEventHandler TerminateHostApplication;
    }

    public partial class SPClass
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReservedSlot();

        public virtual extern event ISoftProtectorEvents_TerminateHostApplicationEventHandler TerminateHostApplication;
    }

    internal sealed partial class __SP_EventProvider
    {
        event ISoftProtectorEvents_TerminateHostApplicationEventHandler __SP_Event.TerminateHostApplication { add { add_TerminateHostApplication(value); } remove { remove_TerminateHostApplication(value); } }

        ~__SP_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__SP_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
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
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}

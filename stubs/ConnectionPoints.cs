/*
 * Stand-in for what COM itself gives the outside servers on Windows, which Mono does not have:
 * a connection-point container with one connection point per source interface, through which the
 * wrappers' event providers and sink helpers advise and unadvise their sinks, and ComEvents, which
 * creates the event provider that an event interface names, as the runtime does for a COM object.
 * Every stand-in server in this folder derives from ConnectionPointContainer.
 */
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComEvents
    {
        /// <summary>The event provider that the event interface T names, joined to the server.</summary>
        public static T Provider<T>(object server)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            return (T)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { server }, null);
        }
    }

    public abstract class ConnectionPointContainer : UCOMIConnectionPointContainer
    {
        // COM's own codes for a connection point that is not there and a sink of the wrong kind.
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        public const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        protected ConnectionPointContainer(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
            {
                points[sourceInterface.GUID] = new ConnectionPoint(this, sourceInterface);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>Calls every sink advised on the connection point of the source interface T.</summary>
        protected void Fire<T>(Action<T> call)
        {
            foreach (object sink in points[typeof(T).GUID].Sinks)
            {
                call((T)sink);
            }
        }

        private sealed class ConnectionPoint : UCOMIConnectionPoint
        {
            private readonly ConnectionPointContainer container;
            private readonly Type sourceInterface;
            private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
            private int nextCookie = 1;

            public ConnectionPoint(ConnectionPointContainer container, Type sourceInterface)
            {
                this.container = container;
                this.sourceInterface = sourceInterface;
            }

            public object[] Sinks
            {
                get { lock (sinks) { return sinks.Values.ToArray(); } }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = sourceInterface.GUID;
            }

            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
            {
                ppCPC = container;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!sourceInterface.IsInstanceOfType(pUnkSink))
                {
                    throw new COMException("The sink does not implement " + sourceInterface.Name, CONNECT_E_CANNOTCONNECT);
                }
                lock (sinks)
                {
                    pdwCookie = nextCookie++;
                    sinks.Add(pdwCookie, pUnkSink);
                }
            }

            public void Unadvise(int dwCookie)
            {
                lock (sinks)
                {
                    if (!sinks.Remove(dwCookie))
                    {
                        throw new COMException("No connection with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                    }
                }
            }

            public void EnumConnections(out UCOMIEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }
        }
    }
}

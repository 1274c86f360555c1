// Stands in for what COM and the .NET runtime do for an ActiveX control's events, which this host
// has not: the control's connection point for its source interface, and the runtime routing a
// handler added on the control to the event provider named by [ComEventInterface].

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Controls
{
    /// <summary>
    /// Connection-point container with one point, for TSource. TEvents is the control's _X_Event
    /// interface; its provider is created on the first handler added, with this as container.
    /// </summary>
    public abstract class ControlStandIn<TEvents, TSource> : IConnectionPointContainer, IConnectionPoint
        where TEvents : class
    {
        // CONNECT_E_NOCONNECTION: no such point, or no sink with that cookie.
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;
        private TEvents provider;

        protected TEvents Provider => provider ??= (TEvents)Activator.CreateInstance(
            typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this);

        /// <summary>Calls every advised sink through the source interface.</summary>
        protected void Raise(Action<TSource> call)
        {
            foreach (object sink in new List<object>(sinks.Values))
            {
                call((TSource)sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(TSource).GUID)
            {
                throw new COMException(null, NoConnection);
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(TSource).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException(null, NoConnection);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}

// Stand-in for the host program's document: the COM object whose connection point fires the
// IMyScriptObject script events. It is not the host; it keeps the connected sinks so that the
// library's provider can advise and unadvise them, and so that a caller can call them.
namespace Melreren.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class HostDocument : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION: the source has no such connection point or cookie.
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly SortedDictionary<int, IMyScriptObject> sinks = new SortedDictionary<int, IMyScriptObject>();
        private int lastCookie;

        /// <summary>
        /// The connected sinks by cookie, in the order they were advised.
        /// </summary>
        public IReadOnlyDictionary<int, IMyScriptObject> Sinks => this.sinks;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IMyScriptObject).GUID)
            {
                throw new COMException("The document fires no events of " + riid, NoConnection);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (IMyScriptObject)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is connected under cookie " + dwCookie, NoConnection);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}

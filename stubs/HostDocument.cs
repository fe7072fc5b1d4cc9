// Stand-in for the host program's document: the COM object behind IMelreren whose connection
// point fires the IMyScriptObject script events. It is not the host and drives no machine; it keeps
// the loaded lines and the connected sinks, and hands each line of a cycle to the sinks' Code.
namespace Melreren.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class HostDocument : IMelreren, IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION: the source has no such connection point or cookie.
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly SortedDictionary<int, IMyScriptObject> sinks = new SortedDictionary<int, IMyScriptObject>();
        private int lastCookie;
        private string[] lines = new string[0];
        private int lineNumber;
        private bool held;
        private IMyScriptObject script;

        public double FeedOverride { get; private set; } = 100;

        /// <summary>
        /// The connected sinks by cookie, in the order they were advised.
        /// </summary>
        public IReadOnlyDictionary<int, IMyScriptObject> Sinks => this.sinks;

        public string GetRev() => "host stand-in 1.0";

        public void LoadGCodeFile(string FileName)
        {
            this.lines = File.ReadAllLines(FileName);
            this.lineNumber = 0;
        }

        public void CloseFile()
        {
            this.lines = new string[0];
            this.lineNumber = 0;
        }

        /// <summary>
        /// The script object: each call goes to every connected sink, and the last sink that answers
        /// other than false, null or 0 (what a sink without that handler gives) answers.
        /// </summary>
        public object GetScriptDispatch() => this.script ??= ScriptObject.Create(this);

        /// <summary>
        /// Runs the loaded lines from the current one, handing each to the script object's Code,
        /// until the last line or a FeedHold.
        /// </summary>
        public void CycleStart()
        {
            IMyScriptObject code = (IMyScriptObject)this.GetScriptDispatch();
            this.held = false;
            while (!this.held && this.lineNumber < this.lines.Length)
            {
                code.Code(this.lines[this.lineNumber++]);
            }
        }

        public int GetLineNumber() => this.lineNumber;

        public void RewindGcode() => this.lineNumber = 0;

        public void FeedHold() => this.held = true;

        public void SetFRO(double FeedOverride) => this.FeedOverride = FeedOverride;

        /// <summary>
        /// The stand-in's axes do not move.
        /// </summary>
        public void GetAxisPosition(ref double Xpos, ref double Ypos, ref double Zpos, ref double Apos, ref double Bpos, ref double Cpos)
        {
            Xpos = Ypos = Zpos = Apos = Bpos = Cpos = 0;
        }

        public void ShutDown() => this.sinks.Clear();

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

        internal class ScriptObject : DispatchProxy
        {
            private HostDocument host;

            internal static IMyScriptObject Create(HostDocument host)
            {
                IMyScriptObject proxy = DispatchProxy.Create<IMyScriptObject, ScriptObject>();
                ((ScriptObject)(object)proxy).host = host;
                return proxy;
            }

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                Type type = targetMethod.ReturnType;
                object none = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                object answer = none;
                foreach (IMyScriptObject sink in this.host.sinks.Values.ToArray())
                {
                    object given = targetMethod.Invoke(sink, args);
                    if (!Equals(given, none))
                    {
                        answer = given;
                    }
                }
                return answer;
            }
        }
    }
}

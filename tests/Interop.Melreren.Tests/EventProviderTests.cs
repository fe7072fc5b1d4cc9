/*
 * Exercises the event provider the runtime builds for IMyScriptObject_Event, with HostDocument as
 * the connection point container. The tests expect each add_ call to advise one new sink under the
 * next cookie, and each remove_ to unadvise the sink of the first equal handler. They read the
 * outcome from the host's Sinks and also cover finalizing, disposing, a refused
 * FindConnectionPoint and calls with no handler. xUnit builds a fresh instance, and so a fresh
 * host, for each test, so cookies start at 1.
 */
namespace Melreren.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using Melreren.Stubs;
    using Xunit;

    public class EventProviderTests
    {
        private readonly HostDocument host = new HostDocument();

        /// <summary>
        /// Creates the provider as the runtime does for a COM object: from the attribute on
        /// IMyScriptObject_Event, with the document as the container.
        /// </summary>
        internal static IMyScriptObject_Event Events(object container)
        {
            // The provider type is read from the attribute rather than named, and its constructor
            // gets the container; SourceInterface must be IMyScriptObject, the one interface whose
            // connection point HostDocument offers.
            ComEventInterfaceAttribute attribute = typeof(IMyScriptObject_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            Assert.Equal(typeof(IMyScriptObject), attribute.SourceInterface);
            return (IMyScriptObject_Event)Activator.CreateInstance(attribute.EventProvider, container);
        }

        /// <summary>
        /// Each use of this method group makes a new delegate, yet all of them compare equal, which
        /// the remove tests rely on.
        /// </summary>
        private static void Keep(string command)
        {
        }

        [Fact]
        public void HostCallReachesTheHandlerAndItsAnswerGoesBack()
        {
            IMyScriptObject_Event events = Events(this.host);
            List<short> asked = new List<short>();
            events.add_GetDRO(dro => { asked.Add(dro); return dro * 1.5; });
            events.add_Code(Keep);

            // The Code sink, advised last, holds no GetDRO handler and answers 0.
            double answer = ((IMyScriptObject)this.host.GetScriptDispatch()).GetDRO(4);

            // The first sink gives 4 × 1.5 = 6.0; the second sink's 0 equals the default, so the
            // script object keeps 6.0, and the GetDRO handler saw 4 exactly once.
            Assert.Equal(6.0, answer);
            Assert.Equal(new short[] { 4 }, asked);
        }

        [Fact]
        public void RemoveUnadvisesTheSinkAndTheLastRemoveReleasesTheConnectionPoint()
        {
            IMyScriptObject_Event events = Events(this.host);
            IMyScriptObject_CodeEventHandler handler = command => { };
            events.add_Code(Keep);
            events.add_Code(handler);

            events.remove_Code(handler);
            // Removing the second handler unadvised only cookie 2, its own sink; Keep's cookie 1
            // stays.
            Assert.Equal(new[] { 1 }, this.host.Sinks.Keys);

            // Everything before the release runs; the release itself needs COM.
            Assert.Throws<PlatformNotSupportedException>(() => events.remove_Code(Keep));
            Assert.Empty(this.host.Sinks);
        }

        [Fact]
        public void CallWithoutAHandlerGetsTheDefaultAndLeavesRefArguments()
        {
            IMyScriptObject_Event events = Events(this.host);
            events.add_Code(Keep);
            IMyScriptObject sink = this.host.Sinks.Values.Single();
            short major = 1, minor = 2, build = 3;

            // Called directly, bypassing the script object, a sink with no handler for the member
            // answers false, 0 and null and leaves every by-ref argument as it came in.
            Assert.False(sink.GetMachVersion(ref major, ref minor, ref build));
            Assert.Equal((1, 2, 3), (major, minor, build));
            Assert.Equal(0, sink.GetDRO(0));
            Assert.Null(sink.GetLoadedGCodeFileName());
        }

        /// <summary>
        /// NoInlining keeps the provider local in this frame only, so once it returns nothing
        /// reachable holds the provider and the collector can finalize it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SubscribeAndDrop()
        {
            IMyScriptObject_Event events = Events(this.host);
            events.add_Code(Keep);
            events.add_GetDRO(dro => 0);
        }

        [Fact]
        public void FinalizedProviderUnadvisesEveryRemainingSink()
        {
            this.SubscribeAndDrop();
            Assert.Equal(2, this.host.Sinks.Count);

            // Collect queues the unreachable provider for finalization; waiting lets its finalizer
            // unadvise both sinks before the assertion.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            Assert.Empty(this.host.Sinks);
        }

        [Fact]
        public void DisposeUnadvisesEveryRemainingSinkAndLetsNothingEscape()
        {
            IMyScriptObject_Event events = Events(this.host);
            events.add_Code(Keep);
            events.add_GetDRO(dro => 0);
            events.add_Code(Keep);

            ((IDisposable)events).Dispose();

            Assert.Empty(this.host.Sinks);
            ((IDisposable)Events(this.host)).Dispose();
        }

        /// <summary>
        /// A container whose first FindConnectionPoint fails with the same code HostDocument throws
        /// as NoConnection, and whose later calls go to Host; Asked keeps the interface id last
        /// requested.
        /// </summary>
        private sealed class RefusingOnce : IConnectionPointContainer
        {
            public HostDocument Host;
            public Guid Asked;
            private bool refused;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                this.Asked = riid;
                if (!this.refused)
                {
                    this.refused = true;
                    throw new COMException("refused", unchecked((int)0x80040200));
                }
                this.Host.FindConnectionPoint(ref riid, out ppCP);
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        }

        [Fact]
        public void RefusedConnectionPointLeavesNothingHalfConnectedAndTheNextAddTriesAgain()
        {
            RefusingOnce container = new RefusingOnce { Host = this.host };
            IMyScriptObject_Event events = Events(container);

            // The failed add asked for IMyScriptObject's id, the one HostDocument accepts.
            Assert.Throws<COMException>(() => events.add_Code(Keep));
            Assert.Equal(typeof(IMyScriptObject).GUID, container.Asked);
            // Removing a handler whose add failed must neither throw nor unadvise anything.
            events.remove_Code(Keep);
            Assert.Empty(this.host.Sinks);

            events.add_Code(Keep);
            Assert.Single(this.host.Sinks);
        }

        public static IEnumerable<object[]> Members() =>
            typeof(IMyScriptObject).GetMethods().Select(member => new object[] { member.Name });

        /// <summary>
        /// A handler of the member's delegate type that records its name and answers the default.
        /// </summary>
        private static Delegate Recorder(Type handlerType, List<string> calls, string name)
        {
            // The lambda copies the delegate's Invoke signature, by-ref parameters included; its
            // block records the name and ends in the return type's default, which for void is an
            // empty expression, so the block takes the delegate's return type.
            MethodInfo invoke = handlerType.GetMethod("Invoke");
            ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression record = Expression.Call(Expression.Constant(calls), typeof(List<string>).GetMethod("Add"), Expression.Constant(name));
            return Expression.Lambda(handlerType, Expression.Block(record, Expression.Default(invoke.ReturnType)), parameters).Compile();
        }

        [Theory]
        [MemberData(nameof(Members))]
        public void EachEventPairSetsAndMatchesItsOwnSink(string name)
        {
            MethodInfo member = typeof(IMyScriptObject).GetMethod(name);
            // The handler type is found by naming pattern; throwOnError makes a missing type fail
            // the row.
            Type handlerType = typeof(IMyScriptObject).Assembly.GetType("Melreren.IMyScriptObject_" + name + "EventHandler", true);
            // By-ref parameters get an instance of their element type, value types their default
            // and reference types null.
            object[] arguments = member.GetParameters()
                .Select(p => p.ParameterType.IsByRef ? Activator.CreateInstance(p.ParameterType.GetElementType()) : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null)
                .ToArray();
            List<string> calls = new List<string>();
            Delegate handler = Recorder(handlerType, calls, name);
            IMyScriptObject_Event events = Events(this.host);
            // Subscribing Code first gives Keep's sink cookie 1, so the member's own sink gets
            // cookie 2, even when the member is Code itself.
            events.add_Code(Keep);

            typeof(IMyScriptObject_Event).GetMethod("add_" + name).Invoke(events, new object[] { handler });
            member.Invoke(this.host.GetScriptDispatch(), arguments);
            Assert.Equal(new[] { name }, calls);
            Assert.Equal(2, this.host.Sinks.Count);

            typeof(IMyScriptObject_Event).GetMethod("remove_" + name).Invoke(events, new object[] { handler });
            member.Invoke(this.host.GetScriptDispatch(), arguments);
            Assert.Equal(new[] { name }, calls);
            // After removal the call adds nothing to calls and cookie 1 remains, so remove matched
            // the recorder's sink, not Keep's.
            Assert.Equal(new[] { 1 }, this.host.Sinks.Keys);
        }

        [Fact]
        public void RemoveUnadvisesOnlyTheFirstEqualHandlerAndIgnoresUnknownOnes()
        {
            IMyScriptObject_Event events = Events(this.host);
            events.remove_Code(Keep);
            IMyScriptObject_CodeEventHandler other = command => { };
            events.add_Code(Keep);
            events.add_Code(Keep);
            events.add_GetDRO(dro => 0);

            events.remove_Code(other);
            events.remove_Code(Keep);

            // Traced: the early remove did nothing; Keep, Keep and GetDRO took cookies 1, 2 and 3;
            // removing other matched nothing, and removing Keep unadvised only cookie 1, the first
            // equal one.
            Assert.Equal(new[] { 2, 3 }, this.host.Sinks.Keys);
        }
    }
}

/*
 * Checks the provider that bridges COM connection-point events to .NET event handlers, using a
 * managed Source that serves as both the container and the point. Source records each interface id
 * it is asked for and keeps advised sinks by cookie, so tests can see when the provider looks up,
 * advises and unadvises. The tests expect that adding a handler advises a sink, that removing one
 * unadvises only that sink, and that disposing the provider unadvises all of them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using RendaNia;
using Xunit;

namespace Tests.RendaNia
{
    /// <summary>A managed event source: one connection point that raises events to its sinks.</summary>
    class Source : IConnectionPointContainer, IConnectionPoint
    {
        public readonly Dictionary<int, _INotificationsEvents> Sinks = new Dictionary<int, _INotificationsEvents>();
        public readonly List<Guid> Found = new List<Guid>();
        /// <summary>
        /// The first cookie is 101, and each Advise takes the next number, so every sink gets a
        /// distinct key.
        /// </summary>
        int next = 100;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Found.Add(riid); ppCP = this; }
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++next; Sinks.Add(pdwCookie, (_INotificationsEvents)pUnkSink); }
        public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); }

        /// <summary>
        /// Raising an event walks a copy of the sinks, so a handler that unadvises during the call
        /// does not break the enumeration.
        /// </summary>
        public void Added(string key, int value) { foreach (var s in new List<_INotificationsEvents>(Sinks.Values)) s.HandleAdded(key, value); }
        public void Revoked(string key) { foreach (var s in new List<_INotificationsEvents>(Sinks.Values)) s.HandleRevoked(key); }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }

    public class EventProviderTests
    {
        [Fact]
        public void AddedHandlerGetsItsEventOnly()
        {
            var src = new Source();
            _INotificationsEvents_Event events = new _INotificationsEvents_EventProvider(src);
            var got = new List<string>();
            events.HandleAdded += (k, v) => got.Add(k + "=" + v);

            src.Added("doc", 7);
            // Revoked is raised with no revoked handler attached, so only the added event may
            // reach the list.
            src.Revoked("doc");

            // The provider looks up the connection point once, by the GUID of the events
            // interface.
            Assert.Equal(new[] { typeof(_INotificationsEvents).GUID }, src.Found);
            Assert.Equal(new[] { "doc=7" }, got);
        }

        [Fact]
        public void RemoveUnadvisesOnlyThatHandler()
        {
            var src = new Source();
            _INotificationsEvents_Event events = new _INotificationsEvents_EventProvider(src);
            var added = new List<string>();
            var revoked = new List<string>();
            _INotificationsEvents_HandleAddedEventHandler onAdded = (k, v) => added.Add(k);
            events.HandleAdded += onAdded;
            events.HandleRevoked += k => revoked.Add(k);

            // Removing a delegate that was never added must leave both sinks, one per event, in
            // place.
            events.HandleAdded -= (k, v) => { }; // never added: no change
            Assert.Equal(2, src.Sinks.Count);
            events.HandleAdded -= onAdded;

            src.Added("a", 1);
            src.Revoked("b");
            Assert.Empty(added);
            Assert.Equal(new[] { "b" }, revoked);
            Assert.Single(src.Sinks);
        }

        [Fact]
        public void DisposeUnadvisesAllAndNextAddLooksUpAgain()
        {
            var src = new Source();
            var provider = new _INotificationsEvents_EventProvider(src);
            _INotificationsEvents_Event events = provider;
            var got = 0;
            events.HandleAdded += (k, v) => got++;
            events.HandleRevoked += k => got++;
            events.HandleListDestroyed += () => got++;

            provider.Dispose();
            src.Added("a", 1);
            // After Dispose every sink is gone, so raising an event reaches no handler.
            Assert.Empty(src.Sinks);
            Assert.Equal(0, got);

            // Adding a handler after Dispose makes the provider find the connection point again,
            // which is the second lookup.
            events.HandleAdded += (k, v) => got++;
            Assert.Equal(2, src.Found.Count);
        }
    }
}

/*
 * Checks, for each of the sixteen service types that Services lists, two things reached by
 * reflection. First, the nested Dispatch and ServerStub must reject method names they do not know
 * with MissingMethodException without calling the implementation. Second, the proxy, ServerStub
 * and Dispatch must dispose what they were given once when they own it and never when it is lent.
 * Each service type therefore needs an interface named "I" plus its own name, and nested types
 * named Dispatch and ServerStub.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NClassify.Library;
using Xunit;
using Zensario.Library.Model;

namespace Zensario.Library.Tests
{
    /// <summary>
    /// The proxies, Dispatch and ServerStub of every service: unknown method names and what Dispose disposes.
    /// </summary>
    public class DispatchTests
    {
        /// <summary>
        /// Yields one row per service type for both theories; a service left out of this array is
        /// not covered by them.
        /// </summary>
        public static IEnumerable<object[]> Services()
        {
            return new[]
            {
                typeof(CallbackService), typeof(CategoryService), typeof(ClientService), typeof(EstimateService),
                typeof(ExpenseService), typeof(GatewayService), typeof(InvoiceService), typeof(ItemService),
                typeof(LanguageService), typeof(PaymentService), typeof(ProjectService), typeof(StaffService),
                typeof(SystemService), typeof(TaskService), typeof(TaxService), typeof(TimeEntryService),
            }.Select(t => new object[] { t });
        }

        /// <summary>
        /// Transport for the ownership test: only Dispose has an effect, and CallMethod throws, so
        /// any attempt to send would fail the test.
        /// </summary>
        private sealed class Transport : IDispatchStub
        {
            /// <summary>
            /// Dispose call count, so once, twice and never can be told apart.
            /// </summary>
            public int Disposed;

            public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
                where TRequest : class, IMessage
                where TResponse : class, IBuilder
            {
                throw new NotSupportedException();
            }

            public void Dispose()
            {
                Disposed++;
            }
        }

        /// <summary>
        /// System service that is also IDisposable, so the test can see whether Dispatch disposes
        /// the implementation it wraps.
        /// </summary>
        private sealed class DisposableSystem : ISystemService, IDisposable
        {
            public int Disposed;

            public SystemResponse Current()
            {
                return new SystemResponse();
            }

            public void Dispose()
            {
                Disposed++;
            }
        }

        [Theory]
        [MemberData(nameof(Services))]
        public void UnknownMethodNameThrowsMissingMethodException(Type service)
        {
            // Single throws unless exactly one interface has that name, so a service that breaks
            // the naming pattern fails here.
            Type contract = service.GetInterfaces().Single(i => i.Name == "I" + service.Name);
            object implementation = DispatchProxy.Create(contract, typeof(ServiceTests.Recorder));
            IDispatchStub dispatch = (IDispatchStub)Activator.CreateInstance(service.GetNestedType("Dispatch"), implementation);
            IServerStub server = (IServerStub)Activator.CreateInstance(service.GetNestedType("ServerStub"), implementation);

            // Both names must be rejected for every service, including those whose interface has a
            // method named List.
            Assert.Throws<MissingMethodException>(() => dispatch.CallMethod("List", EmptyMessage.DefaultInstance, EmptyMessage.DefaultInstance));
            Assert.Throws<MissingMethodException>(() => server.CallMethod("remove", builder => { }));
            // An empty call log shows that rejection happens before anything reaches the
            // implementation.
            Assert.Empty(((ServiceTests.Recorder)implementation).Calls);
        }

        [Theory]
        [MemberData(nameof(Services))]
        public void ProxyAndServerStubDisposeTheirTransportOnceWhenTheyOwnIt(Type service)
        {
            Transport owned = new Transport(), lent = new Transport(), serverOwned = new Transport(), serverLent = new Transport();
            IDisposable proxy = (IDisposable)Activator.CreateInstance(service, owned);
            IDisposable server = (IDisposable)Activator.CreateInstance(service.GetNestedType("ServerStub"), serverOwned);

            // The second Dispose of each object must not reach the transport again; the asserts
            // expect a count of one.
            proxy.Dispose();
            proxy.Dispose();
            server.Dispose();
            server.Dispose();
            ((IDisposable)Activator.CreateInstance(service, lent, false)).Dispose();
            ((IDisposable)Activator.CreateInstance(service.GetNestedType("ServerStub"), serverLent, false)).Dispose();

            // Passing false as the second constructor argument lends the transport, so the two
            // lent counts must stay zero.
            Assert.Equal(1, owned.Disposed);
            Assert.Equal(1, serverOwned.Disposed);
            Assert.Equal(0, lent.Disposed);
            Assert.Equal(0, serverLent.Disposed);
        }

        [Fact]
        public void DispatchDisposesADisposableServiceOnceWhenItOwnsIt()
        {
            DisposableSystem owned = new DisposableSystem(), lent = new DisposableSystem(), throughServer = new DisposableSystem();
            SystemService.Dispatch dispatch = new SystemService.Dispatch(owned);

            dispatch.Dispose();
            dispatch.Dispose();
            new SystemService.Dispatch(lent, false).Dispose();
            // A ServerStub built over the service with its default ownership is expected to
            // dispose it once, the same as an owning Dispatch.
            new SystemService.ServerStub(throughServer).Dispose();

            Assert.Equal(1, owned.Disposed);
            Assert.Equal(0, lent.Disposed);
            Assert.Equal(1, throughServer.Disposed);
        }
    }
}

/*
 * Connects typed payment operations to a name-based dispatcher, in both directions. On the calling
 * side, each public operation of PaymentService creates an empty response, then hands the method
 * name, request and response to Invoke, which forwards them to the injected IDispatchStub to fill
 * the response in place. On the serving side, Dispatch maps a method name to a call on an
 * IPaymentService and merges the result into the caller's response builder. ServerStub creates the
 * input message for a name, lets a callback populate it, then passes it through an IDispatchStub,
 * by default a Dispatch over an IPaymentService. Each class may own its inner object and releases
 * it at most once on Dispose.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using NClassify.Library;

namespace Zensario.Library.Model
{

    [DebuggerNonUserCode()]
    [XmlType("PaymentService")]
    [global::System.CodeDom.Compiler.GeneratedCode( "NClassify.Generator", "0.1" )]
    public class PaymentService
        : IPaymentService,
          IDispatchStub, IDisposable
    {
        /// <summary>
        /// True while this instance still has to dispose the dispatcher; cleared by the first
        /// Dispose so later calls do nothing.
        /// </summary>
        private Boolean _dispose;

        private readonly IDispatchStub _dispatch;

        /// <summary>
        /// This instance owns the dispatcher and disposes it in Dispose.
        /// </summary>
        public PaymentService(IDispatchStub dispatch)
            : this(dispatch, true)
        {
        }

        /// <summary>
        /// Passing false leaves the dispatcher with the caller, so a dispatcher shared by several
        /// services is not disposed by any of them. A null dispatcher throws at once.
        /// </summary>
        public PaymentService(IDispatchStub dispatch, Boolean dispose)
        {
            if (dispatch == null)
            {
                throw new ArgumentNullException("dispatch");
            }

            _dispatch = dispatch;
            _dispose = dispose;
        }

        public void Dispose()
        {
            if (_dispose)
            {
                // Cleared before the inner Dispose so a repeated or re-entrant call cannot dispose
                // the dispatcher twice.
                _dispose = false;
                _dispatch.Dispose();
            }
        }

        /// <summary>
        /// Every public operation and the explicit IDispatchStub.CallMethod pass through here, so
        /// an override sees all outgoing calls. The dispatcher is expected to fill the response
        /// builder it is given.
        /// </summary>
        protected virtual void Invoke<TRequest, TResponse>(String methodName, TRequest request, TResponse response)
            where TRequest : class, IMessage
            where TResponse : class, IBuilder
        {
            _dispatch.CallMethod(methodName, request, response);
        }

        /// <summary>
        /// Routed through Invoke rather than straight to the dispatcher so overrides of Invoke also
        /// apply when this service is itself used as a dispatcher.
        /// </summary>
        void IDispatchStub.CallMethod<TRequest, TResponse>(String methodName, TRequest request, TResponse response)
        {
            Invoke(methodName, request, response);
        }

        public PaymentIdentity Create(PaymentRequest paymentRequest)
        {
            var response_ = new PaymentIdentity();

            // The dispatcher writes into response_, so the object returned is the same instance
            // that was passed in.
            Invoke("create", paymentRequest, response_);

            return response_;
        }

        public void Update(PaymentUpdateRequest paymentUpdateRequest)
        {
            // Operations without a result pass the shared EmptyMessage.DefaultInstance as the
            // response.
            Invoke("update", paymentUpdateRequest, EmptyMessage.DefaultInstance);
        }

        public PaymentResponse Get(PaymentIdentity paymentIdentity)
        {
            var response_ = new PaymentResponse();

            Invoke("get", paymentIdentity, response_);

            return response_;
        }

        public void Delete(PaymentIdentity paymentIdentity)
        {
            Invoke("delete", paymentIdentity, EmptyMessage.DefaultInstance);
        }

        public PaymentsResponse List(PaymentsRequest paymentsRequest)
        {
            var response_ = new PaymentsResponse();

            Invoke("list", paymentsRequest, response_);

            return response_;
        }


        /// <summary>
        /// Server-side adapter that turns a method name plus messages back into a typed call on an
        /// IPaymentService.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode( "NClassify.Generator", "0.1" )]
        public class Dispatch : NClassify.Library.IDispatchStub, global::System.IDisposable
        {
            private bool _dispose;
            private readonly IPaymentService _dispatch;
        
            public Dispatch(IPaymentService dispatch)
                : this(dispatch, true)
            {
            }
        
            public Dispatch(IPaymentService dispatch, bool dispose)
            {
                if (dispatch == null)
                {
                    throw new System.ArgumentNullException("dispatch");
                }
        
                _dispatch = dispatch;
                // Ownership is taken only when requested and the service actually implements
                // IDisposable, so the cast in Dispose cannot fail.
                _dispose = dispose && dispatch is System.IDisposable;
            }
        
            public void Dispose()
            {
                if (_dispose)
                {
                    _dispose = false;
                    ((global::System.IDisposable)_dispatch).Dispose();
                }
            }
        
            public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
                where TRequest : class, NClassify.Library.IMessage
                where TResponse : class, NClassify.Library.IBuilder
            {
                // BinarySearch needs the array in ordinal order, and each case number is the
                // position of its name, so a new name must keep the order and the cases must be
                // renumbered. For example "get" gives 2, while "Get" or "pay" gives a negative
                // index and falls to default.
                switch (global::System.Array.BinarySearch(new[]
                                                           {
                                                               "create",
                                                               "delete",
                                                               "get",
                                                               "list",
                                                               "update",
                                                           },
                    methodName,
                    global::System.StringComparer.Ordinal))
                {
                    case 0:
                    {
                        // The request is cast through object to the concrete type, so a request of
                        // the wrong type throws InvalidCastException. MergeFrom copies the
                        // returned message into the caller's builder.
                        response.MergeFrom( 			_dispatch.Create( (PaymentRequest) (object) request ) );
                        return;
                    }
                    case 1:
                    {
                        // Delete and update return nothing, so the response builder is left
                        // untouched.
                        _dispatch.Delete( (PaymentIdentity) (object) request );
                        return;
                    }
                    case 2:
                    {
                        response.MergeFrom( 			_dispatch.Get( (PaymentIdentity) (object) request ) );
                        return;
                    }
                    case 3:
                    {
                        response.MergeFrom( 			_dispatch.List( (PaymentsRequest) (object) request ) );
                        return;
                    }
                    case 4:
                    {
                        _dispatch.Update( (PaymentUpdateRequest) (object) request );
                        return;
                    }
                    default:
                    {
                        // Unknown names throw MissingMethodException naming the service interface.
                        throw new global::System.MissingMethodException(typeof(IPaymentService).FullName, methodName);
                    }
                }
            }
        }
        
        /// <summary>
        /// Server entry point that builds the input message for a named method, fills it through a
        /// callback, and returns the response produced by the dispatcher.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode( "NClassify.Generator", "0.1" )]
        public class ServerStub : NClassify.Library.IServerStub
        {
            private bool _dispose;
            private readonly NClassify.Library.IDispatchStub _dispatch;
            /// <summary>
            /// Wraps the service in a new Dispatch that owns it by default. This stub's own flag
            /// decides whether that Dispatch, and through it a disposable service, is disposed.
            /// </summary>
            public ServerStub(IPaymentService dispatch)
                : this(new PaymentService.Dispatch(dispatch), true)
            {
            }
        
            public ServerStub(IPaymentService dispatch, bool dispose)
                : this(new PaymentService.Dispatch(dispatch), dispose)
            {
            }
        
            public ServerStub(IDispatchStub dispatch)
                : this(dispatch, true)
            {
            }
        
            public ServerStub(IDispatchStub dispatch, bool dispose)
            {
                if (dispatch == null)
                {
                    throw new System.ArgumentNullException("dispatch");
                }
        
                _dispatch = dispatch;
                _dispose = dispose;
            }
        
            public void Dispose()
            {
                if (_dispose)
                {
                    _dispose = false;
                    _dispatch.Dispose();
                }
            }
        
            public NClassify.Library.IMessage CallMethod(string methodName,
                                                         global::System.Action<NClassify.Library.IBuilder> readInput)
            {
                // The same sorted name table, where the index selects the input and output message
                // types for the call.
                switch (global::System.Array.BinarySearch(new[]
                                                           {
                                                               "create",
                                                               "delete",
                                                               "get",
                                                               "list",
                                                               "update",
                                                           },
                    methodName,
                    global::System.StringComparer.Ordinal))
                {
                    case 0:
                    {
                                                                        // A fresh input is filled by readInput before
                                                                        // dispatch, then a fresh response is filled by the
                                                                        // dispatcher and returned.
                                                                        var input_ = new PaymentRequest();
                        readInput( input_ );
                        var response_ = new PaymentIdentity();
                        _dispatch.CallMethod(methodName, input_, response_);
                        return response_;
                    }
                    case 1:
                    {
                                                                        var input_ = new PaymentIdentity();
                        readInput( input_ );
                        // For delete and update, the shared empty instance is both passed as the
                        // response and returned.
                        _dispatch.CallMethod(methodName, input_, EmptyMessage.DefaultInstance);
                        return EmptyMessage.DefaultInstance;
                    }
                    case 2:
                    {
                                                                        var input_ = new PaymentIdentity();
                        readInput( input_ );
                        var response_ = new PaymentResponse();
                        _dispatch.CallMethod(methodName, input_, response_);
                        return response_;
                    }
                    case 3:
                    {
                                                                        var input_ = new PaymentsRequest();
                        readInput( input_ );
                        var response_ = new PaymentsResponse();
                        _dispatch.CallMethod(methodName, input_, response_);
                        return response_;
                    }
                    case 4:
                    {
                                                                        var input_ = new PaymentUpdateRequest();
                        readInput( input_ );
                        _dispatch.CallMethod(methodName, input_, EmptyMessage.DefaultInstance);
                        return EmptyMessage.DefaultInstance;
                    }
                    default:
                    {
                        // An unknown name throws before readInput runs, so the callback is never
                        // invoked for it.
                        throw new global::System.MissingMethodException(typeof(IPaymentService).FullName, methodName);
                    }
                }
            }
        }
    }
}

/*
 * Turns calls on the expense operations create, update, get, delete and list into calls by
 * operation name, and back again. ExpenseService is the caller-side proxy: each typed method
 * builds an empty response, or uses the shared empty message, and passes it with a lowercase name
 * to an IDispatchStub that fills it in place. Dispatch goes the other way, mapping a name and a
 * typed request onto a concrete IExpenseService and merging the result into the response builder.
 * ServerStub sits in front of a dispatch stub: it takes only a name and a callback that fills a
 * fresh request, and returns the filled response. Each of the three wraps one object and disposes
 * it at most once, and only when its dispose flag is set.
 */
namespace Zensario.Library.Model
{
    [global::System.Xml.Serialization.XmlType("ExpenseService")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
    public class ExpenseService : IExpenseService, global::NClassify.Library.IDispatchStub, global::System.IDisposable
    {
        /// <summary>
        /// Defaults to owning the stub, so disposing this proxy also disposes the stub.
        /// </summary>
        public ExpenseService(global::NClassify.Library.IDispatchStub dispatch)
            : this(dispatch, true)
        {
        }

        /// <summary>
        /// Passing false leaves the stub's lifetime to the caller, for example when one stub is
        /// shared by several proxies.
        /// </summary>
        public ExpenseService(global::NClassify.Library.IDispatchStub dispatch, bool dispose)
        {
            if (dispatch == null)
            {
                throw new global::System.ArgumentNullException("dispatch");
            }

            this._dispatch = dispatch;
            this._dispose = dispose;
        }

        private readonly global::NClassify.Library.IDispatchStub _dispatch;
        private bool _dispose;

        public void Dispose()
        {
            // The flag is cleared before the stub is disposed, so a second or reentrant Dispose
            // call does nothing.
            if (this._dispose)
            {
                this._dispose = false;
                this._dispatch.Dispose();
            }
        }

        /// <summary>
        /// Every typed method and the explicit IDispatchStub implementation go through here, so an
        /// override can intercept or wrap all calls in one place.
        /// </summary>
        protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
            where TRequest : class, global::NClassify.Library.IMessage
            where TResponse : class, global::NClassify.Library.IBuilder
        {
            this._dispatch.CallMethod(methodName, request, response);
        }

        /// <summary>
        /// Calls made through the IDispatchStub interface are routed through the virtual Invoke, so
        /// an override sees them too.
        /// </summary>
        void global::NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
        {
            this.Invoke(methodName, request, response);
        }

        public ExpenseIdentity Create(ExpenseRequest expenseRequest)
        {
            ExpenseIdentity _response_;

            // The response starts empty and the dispatch stub fills it in place before it is
            // returned.
            _response_ = new ExpenseIdentity();

            this.Invoke("create", expenseRequest, _response_);
            return _response_;
        }

        public void Update(ExpenseRequest expenseRequest)
        {
            // Update has no result, so the shared EmptyMessage.DefaultInstance stands in as the
            // response builder.
            this.Invoke("update", expenseRequest, global::NClassify.Library.EmptyMessage.DefaultInstance);
        }

        public ExpenseResponse Get(ExpenseIdentity expenseIdentity)
        {
            ExpenseResponse _response_;

            _response_ = new ExpenseResponse();

            this.Invoke("get", expenseIdentity, _response_);
            return _response_;
        }

        public void Delete(ExpenseIdentity expenseIdentity)
        {
            // Like Update, Delete returns nothing and passes the shared empty message as the
            // response.
            this.Invoke("delete", expenseIdentity, global::NClassify.Library.EmptyMessage.DefaultInstance);
        }

        public ExpensesResponse List(ExpensesRequest expensesRequest)
        {
            ExpensesResponse _response_;

            _response_ = new ExpensesResponse();

            this.Invoke("list", expensesRequest, _response_);
            return _response_;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
        public class Dispatch : global::NClassify.Library.IDispatchStub, global::System.IDisposable
        {
            public Dispatch(IExpenseService dispatch)
                : this(dispatch, true)
            {
            }

            public Dispatch(IExpenseService dispatch, bool dispose)
            {
                if (dispatch == null)
                {
                    throw new global::System.ArgumentNullException("dispatch");
                }

                this._dispatch = dispatch;
                // Ownership is taken only when the service implements IDisposable, which keeps the
                // cast in Dispose from failing.
                this._dispose = dispose && dispatch is global::System.IDisposable;
            }

            private readonly IExpenseService _dispatch;
            private bool _dispose;

            public void Dispose()
            {
                if (this._dispose)
                {
                    this._dispose = false;
                    ((global::System.IDisposable)this._dispatch).Dispose();
                }
            }

            public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
                where TRequest : class, global::NClassify.Library.IMessage
                where TResponse : class, global::NClassify.Library.IBuilder
            {
                // BinarySearch needs the names in ordinal sorted order, which makes each index
                // match its case; for example "get" gives 2, and a name not in the array,
                // including a differently cased one such as "Get", gives a negative value and
                // falls to the default case.
                switch (global::System.Array.BinarySearch(new string[]
                {
                    "create",
                    "delete",
                    "get",
                    "list",
                    "update"
                }, methodName, global::System.StringComparer.Ordinal))
                {
                    case 0:
                        // The double cast through object is needed because a generic type
                        // parameter cannot be cast straight to a concrete class; a request of the
                        // wrong type throws InvalidCastException. The result is merged into the
                        // caller's builder rather than replacing it.
                        response.MergeFrom(this._dispatch.Create((ExpenseRequest)(object)request));
                        break;
                    case 1:
                        // Delete and Update have no result, so the response builder is left
                        // untouched.
                        this._dispatch.Delete((ExpenseIdentity)(object)request);
                        break;
                    case 2:
                        response.MergeFrom(this._dispatch.Get((ExpenseIdentity)(object)request));
                        break;
                    case 3:
                        response.MergeFrom(this._dispatch.List((ExpensesRequest)(object)request));
                        break;
                    case 4:
                        this._dispatch.Update((ExpenseRequest)(object)request);
                        break;
                    default:
                        // The exception names the service interface and the unmatched operation
                        // name.
                        throw new global::System.MissingMethodException(typeof(IExpenseService).FullName, methodName);
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
        public class ServerStub : global::NClassify.Library.IServerStub
        {
            /// <summary>
            /// Wraps the service in a Dispatch that owns it; that Dispatch disposes the service
            /// only if it implements IDisposable.
            /// </summary>
            public ServerStub(IExpenseService dispatch)
                : this(new ExpenseService.Dispatch(dispatch), true)
            {
            }

            /// <summary>
            /// The flag decides whether this stub disposes the Dispatch it creates, and through it
            /// the service; with false, disposing the stub leaves both alone.
            /// </summary>
            public ServerStub(IExpenseService dispatch, bool dispose)
                : this(new ExpenseService.Dispatch(dispatch), dispose)
            {
            }

            public ServerStub(global::NClassify.Library.IDispatchStub dispatch)
                : this(dispatch, true)
            {
            }

            public ServerStub(global::NClassify.Library.IDispatchStub dispatch, bool dispose)
            {
                if (dispatch == null)
                {
                    throw new global::System.ArgumentNullException("dispatch");
                }

                this._dispatch = dispatch;
                this._dispose = dispose;
            }

            private readonly global::NClassify.Library.IDispatchStub _dispatch;
            private bool _dispose;

            public void Dispose()
            {
                if (this._dispose)
                {
                    this._dispose = false;
                    this._dispatch.Dispose();
                }
            }

            /// <summary>
            /// For each known name the steps run in a fixed order: create the request of that
            /// operation's type, let readInput fill it, create the response, dispatch, then return
            /// the response.
            /// </summary>
            public global::NClassify.Library.IMessage CallMethod(string methodName, global::System.Action<global::NClassify.Library.IBuilder> readInput)
            {
                switch (global::System.Array.BinarySearch(new string[]
                {
                    "create",
                    "delete",
                    "get",
                    "list",
                    "update"
                }, methodName, global::System.StringComparer.Ordinal))
                {
                    case 0:
                    {
                        ExpenseRequest request;
                        ExpenseIdentity response;

                        request = new ExpenseRequest();

                        // The request must be filled here, before dispatch, because the dispatch
                        // stub only reads it.
                        readInput(request);

                        response = new ExpenseIdentity();
                        this._dispatch.CallMethod(methodName, request, response);

                        return response;
                    }
                    case 1:
                    {
                        ExpenseIdentity request;

                        request = new ExpenseIdentity();

                        readInput(request);

                        this._dispatch.CallMethod(methodName, request, global::NClassify.Library.EmptyMessage.DefaultInstance);

                        // Operations without a result return the shared empty message instead of a
                        // new object.
                        return global::NClassify.Library.EmptyMessage.DefaultInstance;
                    }
                    case 2:
                    {
                        ExpenseIdentity request;
                        ExpenseResponse response;

                        request = new ExpenseIdentity();

                        readInput(request);

                        response = new ExpenseResponse();
                        this._dispatch.CallMethod(methodName, request, response);

                        return response;
                    }
                    case 3:
                    {
                        ExpensesRequest request;
                        ExpensesResponse response;

                        request = new ExpensesRequest();

                        readInput(request);

                        response = new ExpensesResponse();
                        this._dispatch.CallMethod(methodName, request, response);

                        return response;
                    }
                    case 4:
                    {
                        ExpenseRequest request;

                        request = new ExpenseRequest();

                        readInput(request);

                        this._dispatch.CallMethod(methodName, request, global::NClassify.Library.EmptyMessage.DefaultInstance);

                        return global::NClassify.Library.EmptyMessage.DefaultInstance;
                    }
                    default:
                        // Unknown names are rejected here, before readInput is called, so no input
                        // is consumed for them.
                        throw new global::System.MissingMethodException(typeof(IExpenseService).FullName, methodName);
                }
            }
        }
    }
}

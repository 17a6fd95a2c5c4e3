namespace Zensario.Library.Model
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using NClassify.Library;
    
    [DebuggerNonUserCode()]
    [XmlType("LanguageService")]
    [GeneratedCode("NClassify.Generator", "0.1")]
    public class LanguageService : ILanguageService, IDispatchStub, IDisposable
    {
        private bool _dispose;
        private readonly IDispatchStub _dispatch;
        
        /// <summary>
        /// Initializes a <see cref="LanguageService"/>.
        /// </summary>
        /// <param name="dispatch">
        /// The <see cref="IDispatchStub"/> to invoke methods on.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="dispatch"/> is <c>null</c>.
        /// </exception>
        public LanguageService(IDispatchStub dispatch) : this(dispatch, true)
        {
        }
        
        /// <summary>
        /// Initializes a <see cref="LanguageService"/>.
        /// </summary>
        /// <param name="dispatch">
        /// The <see cref="IDispatchStub"/> to invoke methods on.
        /// </param>
        /// <param name="dispose">
        /// <c>true</c> if the <paramref name="dispatch"/> should be disposed 
        /// of with this instance; otherwise, <c>false</c>.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="dispatch"/> is <c>null</c>.
        /// </exception>
        public LanguageService(IDispatchStub dispatch, bool dispose)
        {
            if (dispatch == null)
            {
                throw new ArgumentNullException("dispatch");
            }
            this._dispatch = dispatch;
            this._dispose = dispose;
        }
        
        public void Dispose()
        {
            if (this._dispose)
            {
                this._dispose = false;
                this._dispatch.Dispose();
            }
        }
        
        protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
            where TRequest : class, IMessage
            where TResponse : class, IBuilder
        {
            this._dispatch.CallMethod(methodName, request, response);
        }
        
        void IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
        {
            this.Invoke(methodName, request, response);
        }
        
        /// <summary>
        /// Invokes the list method on <see cref="LanguageService"/>.
        /// </summary>
        /// <param name="languagesRequest">
        /// The input message.
        /// </param>
        /// <returns>
        /// The output message.
        /// </returns>
        public LanguagesResponse List(LanguagesRequest languagesRequest)
        {
            LanguagesResponse response = new LanguagesResponse();
            this.Invoke("list", languagesRequest, response);
            return response;
        }
        
        /// <summary>
        /// A client-side implementation dispatches methods over a communication channel.
        /// </summary>
        [GeneratedCode("NClassify.Generator", "0.1")]
        [DebuggerNonUserCode()]
        public class Dispatch : IDispatchStub, IDisposable
        {
            private bool _dispose;
            private readonly ILanguageService _dispatch;
            
            /// <summary>
            /// Initializes a <see cref="Dispatch"/>.
            /// </summary>
            /// <param name="dispatch">
            /// The <see cref="ILanguageService"/> to invoke methods on.
            /// </param>
            /// <exception cref="ArgumentNullException">
            /// <paramref name="dispatch"/> is <c>null</c>.
            /// </exception>
            public Dispatch(ILanguageService dispatch) : this(dispatch, true)
            {
            }
            
            /// <summary>
            /// Initializes a <see cref="Dispatch"/>.
            /// </summary>
            /// <param name="dispatch">
            /// The <see cref="ILanguageService"/> to invoke methods on.
            /// </param>
            /// <exception cref="ArgumentNullException">
            /// <paramref name="dispatch"/> is <c>null</c>.
            /// </exception>
            public Dispatch(ILanguageService dispatch, bool dispose)
            {
                if (dispatch == null)
                {
                    throw new ArgumentNullException("dispatch");
                }
                this._dispatch = dispatch;
                this._dispose = dispose && (dispatch is IDisposable);
            }
            
            public void Dispose()
            {
                if (this._dispose)
                {
                    this._dispose = false;
                    ((IDisposable)this._dispatch).Dispose();
                }
            }
            
            public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
                where TRequest : class, IMessage
                where TResponse : class, IBuilder
            {
                switch (Array.BinarySearch(new String[] { "list", }, methodName, StringComparer.Ordinal))
                {
                    case 0: // list
                        response.MergeFrom(this._dispatch.List((LanguagesRequest)(object)request));
                        break;
                    default:
                        throw new MissingMethodException(typeof(ILanguageService).FullName, methodName);
                }
            }
        }
        
        /// <summary>
        /// A server-side method dispatcher.
        /// </summary>
        [GeneratedCode("NClassify.Generator", "0.1")]
        [DebuggerNonUserCode()]
        public class ServerStub : IServerStub
        {
            private bool _dispose;
            private readonly IDispatchStub _dispatch;
            
            /// <summary>
            /// Initializes a <see cref="ServerStub"/>.
            /// </summary>
            /// <param name="dispatch">
            /// The <see cref="ILanguageService"/> to invoke methods on.
            /// </param>
            /// <exception cref="ArgumentNullException">
            /// <paramref name="dispatch"/> is <c>null</c>.
            /// </exception>
            public ServerStub(ILanguageService dispatch) : this(new Dispatch(dispatch))
            {
            }
            
            /// <summary>
            /// Initializes a <see cref="ServerStub"/>.
            /// </summary>
            /// <param name="dispatch">
            /// The <see cref="ILanguageService"/> to invoke methods on.
            /// </param>
            /// <exception cref="ArgumentNullException">
            /// <paramref name="dispatch"/> is <c>null</c>.
            /// </exception>
            public ServerStub(ILanguageService dispatch, bool dispose) : this(new Dispatch(dispatch), dispose)
            {
            }
            
            /// <summary>
            /// Initializes a <see cref="ServerStub"/>.
            /// </summary>
            /// <param name="dispatch">
            /// The <see cref="IDispatchStub"/> to invoke methods on.
            /// </param>
            /// <exception cref="ArgumentNullException">
            /// <paramref name="dispatch"/> is <c>null</c>.
            /// </exception>
            public ServerStub(IDispatchStub dispatch) : this(dispatch, true)
            {
            }
            
            /// <summary>
            /// Initializes a <see cref="ServerStub"/>.
            /// </summary>
            /// <param name="dispatch">
            /// The <see cref="IDispatchStub"/> to invoke methods on.
            /// </param>
            /// <param name="dispose">
            /// <c>true</c> if the <paramref name="dispatch"/> should be disposed 
            /// of with this instance; otherwise, <c>false</c>.
            /// </param>
            /// <exception cref="ArgumentNullException">
            /// <paramref name="dispatch"/> is <c>null</c>.
            /// </exception>
            public ServerStub(IDispatchStub dispatch, bool dispose)
            {
                if (dispatch == null)
                {
                    throw new ArgumentNullException("dispatch");
                }
                this._dispatch = dispatch;
                this._dispose = dispose;
            }
            
            public void Dispose()
            {
                if (this._dispose)
                {
                    this._dispose = false;
                    this._dispatch.Dispose();
                }
            }
            
            public IMessage CallMethod(string methodName, Action<IBuilder> readInput)
            {
                switch (Array.BinarySearch(new String[] { "list", }, methodName, StringComparer.Ordinal))
                {
                    case 0: // list
                        LanguagesRequest request = new LanguagesRequest();
                        readInput(request);
                        LanguagesResponse response = new LanguagesResponse();
                        this._dispatch.CallMethod(methodName, request, response);
                        return response;
                    default:
                        throw new MissingMethodException(typeof(ILanguageService).FullName, methodName);
                }
            }
        }
    }
}

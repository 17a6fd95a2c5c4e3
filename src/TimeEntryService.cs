using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Zensario.Library.Model
{
    [DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
    [XmlType("TimeEntryService")]
    public class TimeEntryService
        :   ITimeEntryService,
            NClassify.Library.IDispatchStub,
            IDisposable
    {
        private bool _dispose;
        private readonly NClassify.Library.IDispatchStub _dispatch;

        public TimeEntryService(NClassify.Library.IDispatchStub dispatch)
            : this(dispatch, true)
        {
        }

        public TimeEntryService(
            NClassify.Library.IDispatchStub dispatch,
            bool dispose)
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
                _dispose = false;
                _dispatch.Dispose();
            }
        }

        protected virtual void Invoke<TRequest, TResponse>(
            string methodName,
            TRequest request,
            TResponse response)
            where TRequest : class, NClassify.Library.IMessage
            where TResponse : class, NClassify.Library.IBuilder
        {
            _dispatch.CallMethod(methodName, request, response);
        }

        void NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(
            string methodName,
            TRequest request,
            TResponse response)
        {
            this.Invoke(methodName, request, response);
        }

        public TimeEntryIdentity Create(
            TimeEntryRequest timeEntryRequest)
        {
            var response = new TimeEntryIdentity();
            this.Invoke("create", timeEntryRequest, response);
            return response;
        }

        public void Update(
            TimeEntryRequest timeEntryRequest)
        {
            this.Invoke("update", timeEntryRequest, NClassify.Library.EmptyMessage.DefaultInstance);
        }

        public TimeEntryResponse Get(
            TimeEntryIdentity timeEntryIdentity)
        {
            var response = new TimeEntryResponse();
            this.Invoke("get", timeEntryIdentity, response);
            return response;
        }

        public void Delete(
            TimeEntryIdentity timeEntryIdentity)
        {
            this.Invoke("delete", timeEntryIdentity, NClassify.Library.EmptyMessage.DefaultInstance);
        }

        public TimeEntriesResponse List(
            TimeEntriesRequest timeEntriesRequest)
        {
            var response = new TimeEntriesResponse();
            this.Invoke("list", timeEntriesRequest, response);
            return response;
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
        public class Dispatch : NClassify.Library.IDispatchStub, IDisposable
        {
            private bool _dispose;
            private readonly ITimeEntryService _dispatch;

            public Dispatch(ITimeEntryService dispatch)
                : this(dispatch, true)
            {
            }

            public Dispatch(
                ITimeEntryService dispatch,
                bool dispose)
            {
                if (dispatch == null)
                {
                    throw new ArgumentNullException("dispatch");
                }
                _dispatch = dispatch;
                _dispose = dispose && dispatch is IDisposable;
            }

            public void Dispose()
            {
                if (_dispose)
                {
                    _dispose = false;
                    ((IDisposable)_dispatch).Dispose();
                }
            }

            public void CallMethod<TRequest, TResponse>(
                string methodName,
                TRequest request,
                TResponse response)
                where TRequest : class, NClassify.Library.IMessage
                where TResponse : class, NClassify.Library.IBuilder
            {
                switch (Array.BinarySearch(new [] { "create", "delete", "get", "list", "update" }, methodName, StringComparer.Ordinal))
                {
                    case 0: // "create"
                        response.MergeFrom(_dispatch.Create((TimeEntryRequest)(object)request));
                        return;
                    case 1: // "delete"
                        _dispatch.Delete((TimeEntryIdentity)(object)request);
                        return;
                    case 2: // "get"
                        response.MergeFrom(_dispatch.Get((TimeEntryIdentity)(object)request));
                        return;
                    case 3: // "list"
                        response.MergeFrom(_dispatch.List((TimeEntriesRequest)(object)request));
                        return;
                    case 4: // "update"
                        _dispatch.Update((TimeEntryRequest)(object)request);
                        return;
                    default:
                        throw new MissingMethodException(typeof(ITimeEntryService).FullName, methodName);
                }
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
        public class ServerStub
            :   NClassify.Library.IServerStub
        {
            private bool _dispose;
            private readonly NClassify.Library.IDispatchStub _dispatch;

            public ServerStub(ITimeEntryService dispatch)
                : this(new Dispatch(dispatch))
            {
            }

            public ServerStub(
                ITimeEntryService dispatch,
                bool dispose)
                : this(new Dispatch(dispatch), dispose)
            {
            }

            public ServerStub(NClassify.Library.IDispatchStub dispatch)
                : this(dispatch, true)
            {
            }

            public ServerStub(
                NClassify.Library.IDispatchStub dispatch,
                bool dispose)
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
                    _dispose = false;
                    _dispatch.Dispose();
                }
            }

            public NClassify.Library.IMessage CallMethod(
                string methodName,
                Action<NClassify.Library.IBuilder> readInput)
            {
                switch (Array.BinarySearch(new [] { "create", "delete", "get", "list", "update" }, methodName, StringComparer.Ordinal))
                {
                    case 0: // "create"
                        var input_create = new TimeEntryRequest();
                        readInput(input_create);
                        var output_create = new TimeEntryIdentity();
                        _dispatch.CallMethod(methodName, input_create, output_create);
                        return output_create;
                    case 1: // "delete"
                        var input_delete = new TimeEntryIdentity();
                        readInput(input_delete);
                        _dispatch.CallMethod(methodName, input_delete, NClassify.Library.EmptyMessage.DefaultInstance);
                        return NClassify.Library.EmptyMessage.DefaultInstance;
                    case 2: // "get"
                        var input_get = new TimeEntryIdentity();
                        readInput(input_get);
                        var output_get = new TimeEntryResponse();
                        _dispatch.CallMethod(methodName, input_get, output_get);
                        return output_get;
                    case 3: // "list"
                        var input_list = new TimeEntriesRequest();
                        readInput(input_list);
                        var output_list = new TimeEntriesResponse();
                        _dispatch.CallMethod(methodName, input_list, output_list);
                        return output_list;
                    case 4: // "update"
                        var input_update = new TimeEntryRequest();
                        readInput(input_update);
                        _dispatch.CallMethod(methodName, input_update, NClassify.Library.EmptyMessage.DefaultInstance);
                        return NClassify.Library.EmptyMessage.DefaultInstance;
                    default:
                        throw new MissingMethodException(typeof(ITimeEntryService).FullName, methodName);
                }
            }
        }
    }
}

namespace Zensario.Library.Model {
  /// <summary>
  /// Service for create/update/get/delete/list of clients.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode]
  [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
  [global::System.Xml.Serialization.XmlType("ClientService")]
  public class ClientService : IClientService, global::NClassify.Library.IDispatchStub, global::System.IDisposable {
    private bool _dispose;
    private readonly global::NClassify.Library.IDispatchStub _dispatch;

    public ClientService(global::NClassify.Library.IDispatchStub dispatch): this(dispatch, true) {
    }

    public ClientService(global::NClassify.Library.IDispatchStub dispatch, bool dispose) {
      if (dispatch == null) {
        throw new global::System.ArgumentNullException("dispatch");
      }
      _dispatch = dispatch;
      _dispose = dispose;
    }

    public void Dispose() {
      if (_dispose) {
        _dispose = false;
        _dispatch.Dispose();
      }
    }

    protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response) where TRequest : class, global::NClassify.Library.IMessage where TResponse : class, global::NClassify.Library.IBuilder {
      _dispatch.CallMethod(methodName, request, response);
    }

    void global::NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response) {
      Invoke(methodName, request, response);
    }

    /// <summary>
    /// Create a client
    /// </summary>
    public global::Zensario.Library.Model.ClientIdentity Create(global::Zensario.Library.Model.ClientRequest clientRequest) {
      var response = new global::Zensario.Library.Model.ClientIdentity();
      Invoke("create", clientRequest, response);
      return response;
    }

    public void Update(global::Zensario.Library.Model.ClientRequest clientRequest) {
      Invoke("update", clientRequest, global::NClassify.Library.EmptyMessage.DefaultInstance);
    }

    /// <summary>
    /// Gets a client
    /// </summary>
    public global::Zensario.Library.Model.ClientResponse Get(global::Zensario.Library.Model.ClientIdentity clientIdentity) {
      var response = new global::Zensario.Library.Model.ClientResponse();
      Invoke("get", clientIdentity, response);
      return response;
    }

    public void Delete(global::Zensario.Library.Model.ClientIdentity clientIdentity) {
      Invoke("delete", clientIdentity, global::NClassify.Library.EmptyMessage.DefaultInstance);
    }

    /// <summary>
    /// Lists clients
    /// </summary>
    public global::Zensario.Library.Model.ClientsResponse List(global::Zensario.Library.Model.ClientsRequest clientsRequest) {
      var response = new global::Zensario.Library.Model.ClientsResponse();
      Invoke("list", clientsRequest, response);
      return response;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
    public class Dispatch : global::NClassify.Library.IDispatchStub, global::System.IDisposable {
      private bool _dispose;
      private readonly IClientService _dispatch;

      public Dispatch(IClientService dispatch): this(dispatch, true) {
      }

      public Dispatch(IClientService dispatch, bool dispose) {
        if (dispatch == null) {
          throw new global::System.ArgumentNullException("dispatch");
        }
        _dispatch = dispatch;
        _dispose = dispose && dispatch is global::System.IDisposable;
      }

      public void Dispose() {
        if (_dispose) {
          _dispose = false;
          ((global::System.IDisposable)_dispatch).Dispose();
        }
      }

      public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response) where TRequest : class, global::NClassify.Library.IMessage where TResponse : class, global::NClassify.Library.IBuilder {
        switch (global::System.Array.BinarySearch(new string[] {"create", "delete", "get", "list", "update"}, methodName, global::System.StringComparer.Ordinal)) {
          case 0: //create
            response.MergeFrom(_dispatch.Create((global::Zensario.Library.Model.ClientRequest)(global::NClassify.Library.IMessage) request));
            break;
          case 1: //delete
            _dispatch.Delete((global::Zensario.Library.Model.ClientIdentity)(global::NClassify.Library.IMessage) request);
            break;
          case 2: //get
            response.MergeFrom(_dispatch.Get((global::Zensario.Library.Model.ClientIdentity)(global::NClassify.Library.IMessage) request));
            break;
          case 3: //list
            response.MergeFrom(_dispatch.List((global::Zensario.Library.Model.ClientsRequest)(global::NClassify.Library.IMessage) request));
            break;
          case 4: //update
            _dispatch.Update((global::Zensario.Library.Model.ClientRequest)(global::NClassify.Library.IMessage) request);
            break;
          default:
            throw new global::System.MissingMethodException(typeof(IClientService).FullName, methodName);
        }
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
    public class ServerStub : global::NClassify.Library.IServerStub {
      private bool _dispose;
      private readonly global::NClassify.Library.IDispatchStub _dispatch;

      public ServerStub(IClientService dispatch): this(new Dispatch(dispatch), true) {
      }

      public ServerStub(IClientService dispatch, bool dispose): this(new Dispatch(dispatch), dispose) {
      }

      public ServerStub(global::NClassify.Library.IDispatchStub dispatch): this(dispatch, true) {
      }

      public ServerStub(global::NClassify.Library.IDispatchStub dispatch, bool dispose) {
        if (dispatch == null) {
          throw new global::System.ArgumentNullException("dispatch");
        }
        _dispatch = dispatch;
        _dispose = dispose;
      }

      public void Dispose() {
        if (_dispose) {
          _dispose = false;
          _dispatch.Dispose();
        }
      }

      public global::NClassify.Library.IMessage CallMethod(string methodName, global::System.Action<global::NClassify.Library.IBuilder> readInput) {
        switch (global::System.Array.BinarySearch(new string[] {"create", "delete", "get", "list", "update"}, methodName, global::System.StringComparer.Ordinal)) {
          case 0: {
            var request = new global::Zensario.Library.Model.ClientRequest();
            readInput(request);
            var response = new global::Zensario.Library.Model.ClientIdentity();
            _dispatch.CallMethod(methodName, request, response);
            return response;
          }
          case 1: {
            var request = new global::Zensario.Library.Model.ClientIdentity();
            readInput(request);
            _dispatch.CallMethod(methodName, request, global::NClassify.Library.EmptyMessage.DefaultInstance);
            return global::NClassify.Library.EmptyMessage.DefaultInstance;
          }
          case 2: {
            var request = new global::Zensario.Library.Model.ClientIdentity();
            readInput(request);
            var response = new global::Zensario.Library.Model.ClientResponse();
            _dispatch.CallMethod(methodName, request, response);
            return response;
          }
          case 3: {
            var request = new global::Zensario.Library.Model.ClientsRequest();
            readInput(request);
            var response = new global::Zensario.Library.Model.ClientsResponse();
            _dispatch.CallMethod(methodName, request, response);
            return response;
          }
          case 4: {
            var request = new global::Zensario.Library.Model.ClientRequest();
            readInput(request);
            _dispatch.CallMethod(methodName, request, global::NClassify.Library.EmptyMessage.DefaultInstance);
            return global::NClassify.Library.EmptyMessage.DefaultInstance;
          }
          default:
            throw new global::System.MissingMethodException(typeof(IClientService).FullName, methodName);
        }
      }
    }
  }
}

namespace Zensario.Library.Model {
   [System.Diagnostics.DebuggerNonUserCode]
   [System.Xml.Serialization.XmlType("GatewayService")]
   [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
   public class GatewayService : IGatewayService, NClassify.Library.IDispatchStub, System.IDisposable {
      private bool _dispose;
      private readonly NClassify.Library.IDispatchStub _dispatch;
      public GatewayService(NClassify.Library.IDispatchStub dispatch) : this(dispatch, true) {
      }
      public GatewayService(NClassify.Library.IDispatchStub dispatch, bool dispose) {
         if (dispatch == null) {
            throw new System.ArgumentNullException("dispatch");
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
      protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
         where TRequest : class, NClassify.Library.IMessage
         where TResponse : class, NClassify.Library.IBuilder {
         _dispatch.CallMethod(methodName, request, response);
      }
      void NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response) {
         Invoke(methodName, request, response);
      }
      public GatewaysResponse List(GatewaysRequest gatewaysRequest) {
         GatewaysResponse response = new GatewaysResponse();
         Invoke("list", gatewaysRequest, response);
         return response;
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
      public class Dispatch : NClassify.Library.IDispatchStub, System.IDisposable {
         private bool _dispose;
         private readonly IGatewayService _dispatch;
         public Dispatch(IGatewayService dispatch) : this(dispatch, true) {
         }
         public Dispatch(IGatewayService dispatch, bool dispose) {
            if (dispatch == null) {
               throw new System.ArgumentNullException("dispatch");
            }
            _dispatch = dispatch;
            _dispose = dispose && dispatch is System.IDisposable;
         }
         public void Dispose() {
            if (_dispose) {
               _dispose = false;
               ((System.IDisposable)_dispatch).Dispose();
            }
         }
         public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
            where TRequest : class, NClassify.Library.IMessage
            where TResponse : class, NClassify.Library.IBuilder {
            switch (System.Array.BinarySearch(new[] { "list" }, methodName, System.StringComparer.Ordinal)) {
               case 0: // "list"
                  response.MergeFrom(_dispatch.List((GatewaysRequest)(object)request));
                  break;
               default:
                  throw new System.MissingMethodException(typeof(IGatewayService).FullName, methodName);
            }
         }
      }
      [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
      [System.Diagnostics.DebuggerNonUserCode]
      public class ServerStub : NClassify.Library.IServerStub {
         private bool _dispose;
         private readonly NClassify.Library.IDispatchStub _dispatch;
         public ServerStub(IGatewayService dispatch) : this(new Dispatch(dispatch), true) {
         }
         public ServerStub(IGatewayService dispatch, bool dispose) : this(new Dispatch(dispatch), dispose) {
         }
         public ServerStub(NClassify.Library.IDispatchStub dispatch) : this(dispatch, true) {
         }
         public ServerStub(NClassify.Library.IDispatchStub dispatch, bool dispose) {
            if (dispatch == null) {
               throw new System.ArgumentNullException("dispatch");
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
         public NClassify.Library.IMessage CallMethod(string methodName, System.Action<NClassify.Library.IBuilder> readInput) {
            switch (System.Array.BinarySearch(new[] { "list" }, methodName, System.StringComparer.Ordinal)) {
               case 0: // "list"
                  var list_request = new GatewaysRequest();
                  readInput(list_request);
                  var list_response = new GatewaysResponse();
                  _dispatch.CallMethod<GatewaysRequest, GatewaysResponse>(methodName, list_request, list_response);
                  return list_response;
               default:
                  throw new System.MissingMethodException(typeof(IGatewayService).FullName, methodName);
            }
         }
      }
   }
}

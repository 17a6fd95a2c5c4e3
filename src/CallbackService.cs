namespace Zensario.Library.Model
{
  using System;
  using System.CodeDom.Compiler;
  using System.Diagnostics;
  using System.Xml.Serialization;
  using NClassify.Library;

  [XmlType("CallbackService")]
  [GeneratedCode("NClassify.Generator", "0.1"), DebuggerNonUserCode()]
  public class CallbackService : Zensario.Library.Model.ICallbackService, NClassify.Library.IDispatchStub, System.IDisposable
  {
    private bool _dispose;
    private readonly NClassify.Library.IDispatchStub _dispatch;
    
    public CallbackService(NClassify.Library.IDispatchStub dispatch)
      : this(dispatch, true)
    {
    }
    
    public CallbackService(NClassify.Library.IDispatchStub dispatch, bool dispose)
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
    
    protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
      where TRequest : class, NClassify.Library.IMessage
      where TResponse : class, NClassify.Library.IBuilder
    {
      _dispatch.CallMethod<TRequest, TResponse>(methodName, request, response);
    }

    void global::NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
    {
      this.Invoke<TRequest, TResponse>(methodName, request, response);
    }
    
    public Zensario.Library.Model.CallbackIdentity Create(Zensario.Library.Model.CallbackRequest callbackRequest)
    {
      var result = new Zensario.Library.Model.CallbackIdentity();
      this.Invoke<Zensario.Library.Model.CallbackRequest, Zensario.Library.Model.CallbackIdentity>("create", callbackRequest, result);
      return result;
    }
    
    public void Verify(Zensario.Library.Model.CallbackVerifyRequest callbackVerifyRequest)
    {
      this.Invoke<Zensario.Library.Model.CallbackVerifyRequest, NClassify.Library.EmptyMessage>("verify", callbackVerifyRequest, NClassify.Library.EmptyMessage.DefaultInstance);
    }
    
    public void ResendToken(Zensario.Library.Model.CallbackIdentity callbackIdentity)
    {
      this.Invoke<Zensario.Library.Model.CallbackIdentity, NClassify.Library.EmptyMessage>("resendToken", callbackIdentity, NClassify.Library.EmptyMessage.DefaultInstance);
    }
    
    public Zensario.Library.Model.CallbacksResponse List(Zensario.Library.Model.CallbacksRequest callbacksRequest)
    {
      var result = new Zensario.Library.Model.CallbacksResponse();
      this.Invoke<Zensario.Library.Model.CallbacksRequest, Zensario.Library.Model.CallbacksResponse>("list", callbacksRequest, result);
      return result;
    }
    
    public void Delete(Zensario.Library.Model.CallbackIdentity callbackIdentity)
    {
      this.Invoke<Zensario.Library.Model.CallbackIdentity, NClassify.Library.EmptyMessage>("delete", callbackIdentity, NClassify.Library.EmptyMessage.DefaultInstance);
    }
    
    [GeneratedCode("NClassify.Generator", "0.1"), DebuggerNonUserCode()]
    public class Dispatch : NClassify.Library.IDispatchStub, System.IDisposable
    {
      private bool _dispose;
      private readonly Zensario.Library.Model.ICallbackService _dispatch;
      
      public Dispatch(Zensario.Library.Model.ICallbackService dispatch)
        : this(dispatch, true)
      {
      }
      
      public Dispatch(Zensario.Library.Model.ICallbackService dispatch, bool dispose)
      {
        if (dispatch == null)
        {
          throw new System.ArgumentNullException("dispatch");
        }
        
        _dispatch = dispatch;
        _dispose = dispose
          && dispatch is System.IDisposable;
      }
      
      public void Dispose()
      {
        if (_dispose)
        {
          _dispose = false;
          ((System.IDisposable)_dispatch).Dispose();
        }
      }
      
      public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
        where TRequest : class, NClassify.Library.IMessage
        where TResponse : class, NClassify.Library.IBuilder
      {
        int index;
        index = System.Array.BinarySearch(new string[]
          {
            "create",
            "delete",
            "list",
            "resendToken",
            "verify"
          }, methodName, System.StringComparer.Ordinal);
        switch (index)
        {
          case 0:
            response.MergeFrom(_dispatch.Create(((Zensario.Library.Model.CallbackRequest)(object)request)));
            break;
          case 1:
            _dispatch.Delete(((Zensario.Library.Model.CallbackIdentity)(object)request));
            break;
          case 2:
            response.MergeFrom(_dispatch.List(((Zensario.Library.Model.CallbacksRequest)(object)request)));
            break;
          case 3:
            _dispatch.ResendToken(((Zensario.Library.Model.CallbackIdentity)(object)request));
            break;
          case 4:
            _dispatch.Verify(((Zensario.Library.Model.CallbackVerifyRequest)(object)request));
            break;
          default:
            throw new System.MissingMethodException(typeof(Zensario.Library.Model.ICallbackService).FullName, methodName);
        }
      }
    }
    
    [GeneratedCode("NClassify.Generator", "0.1"), DebuggerNonUserCode()]
    public class ServerStub : NClassify.Library.IServerStub
    {
      private bool _dispose;
      private readonly NClassify.Library.IDispatchStub _dispatch;
      
      public ServerStub(Zensario.Library.Model.ICallbackService dispatch)
        : this(new Zensario.Library.Model.CallbackService.Dispatch(dispatch), true)
      {
      }
      
      public ServerStub(Zensario.Library.Model.ICallbackService dispatch, bool dispose)
        : this(new Zensario.Library.Model.CallbackService.Dispatch(dispatch), dispose)
      {
      }
      
      public ServerStub(NClassify.Library.IDispatchStub dispatch)
        : this(dispatch, true)
      {
      }
      
      public ServerStub(NClassify.Library.IDispatchStub dispatch, bool dispose)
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
      
      public NClassify.Library.IMessage CallMethod(string methodName, System.Action<NClassify.Library.IBuilder> readInput)
      {
        int index;
        index = System.Array.BinarySearch(new string[]
          {
            "create",
            "delete",
            "list",
            "resendToken",
            "verify"
          }, methodName, System.StringComparer.Ordinal);
        switch (index)
        {
          case 0:
            var create_input = new Zensario.Library.Model.CallbackRequest();
            readInput(create_input);
            var create_output = new Zensario.Library.Model.CallbackIdentity();
            _dispatch.CallMethod<Zensario.Library.Model.CallbackRequest, Zensario.Library.Model.CallbackIdentity>(methodName, create_input, create_output);
            return create_output;
          case 1:
            var delete_input = new Zensario.Library.Model.CallbackIdentity();
            readInput(delete_input);
            _dispatch.CallMethod<Zensario.Library.Model.CallbackIdentity, NClassify.Library.EmptyMessage>(methodName, delete_input, NClassify.Library.EmptyMessage.DefaultInstance);
            return EmptyMessage.DefaultInstance;
          case 2:
            var list_input = new Zensario.Library.Model.CallbacksRequest();
            readInput(list_input);
            var list_output = new Zensario.Library.Model.CallbacksResponse();
            _dispatch.CallMethod<Zensario.Library.Model.CallbacksRequest, Zensario.Library.Model.CallbacksResponse>(methodName, list_input, list_output);
            return list_output;
          case 3:
            var resendToken_input = new Zensario.Library.Model.CallbackIdentity();
            readInput(resendToken_input);
            _dispatch.CallMethod<Zensario.Library.Model.CallbackIdentity, NClassify.Library.EmptyMessage>(methodName, resendToken_input, NClassify.Library.EmptyMessage.DefaultInstance);
            return EmptyMessage.DefaultInstance;
          case 4:
            var verify_input = new Zensario.Library.Model.CallbackVerifyRequest();
            readInput(verify_input);
            _dispatch.CallMethod<Zensario.Library.Model.CallbackVerifyRequest, NClassify.Library.EmptyMessage>(methodName, verify_input, NClassify.Library.EmptyMessage.DefaultInstance);
            return EmptyMessage.DefaultInstance;
          default:
            throw new System.MissingMethodException(typeof(Zensario.Library.Model.ICallbackService).FullName, methodName);
        }
      }
    }
  }
}

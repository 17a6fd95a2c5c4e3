using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Zensario.Library.Model {
  /// <summary>
  /// Implementation of the ItemService service.
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("NClassify.Generator", "0.1")]
  [XmlType("ItemService")]
  public class ItemService : IItemService, NClassify.Library.IDispatchStub, IDisposable
  {
    private bool _dispose;
    private readonly NClassify.Library.IDispatchStub _dispatch;
  
    /// <summary>Initializes an instance of the ItemService class.</summary>
    /// <param name="dispatch">Dispatches method invocations to a remote implementation.</param>
    public ItemService(NClassify.Library.IDispatchStub dispatch)
      : this(dispatch, true)
    {
    }
    
    /// <summary>Initializes an instance of the ItemService class.</summary>
    /// <param name="dispatch">Dispatches method invocations to a remote implementation.</param>
    /// <param name="dispose">Value indicating whether <paramref name="dispatch"/> should be disposed when this instance is disposed.</param>
    public ItemService(NClassify.Library.IDispatchStub dispatch, bool dispose)
    {
      if (dispatch == null) {
        throw new ArgumentNullException("dispatch");
      }
    
      _dispatch = dispatch;
      _dispose = dispose;
    }
    
    /// <summary>Releases the resources used by this instance.</summary>
    public void Dispose()
    {
      if (_dispose) {
        _dispose = false;
        _dispatch.Dispose();
      }
    }
    
    /// <summary>Invokes a method.</summary>
    /// <param name="methodName">The name of the method.</param>
    /// <param name="request">The input to the method.</param>
    /// <param name="response">The output from the method.</param>
    /// <typeparam name="TRequest">The input message type.</typeparam>
    /// <typeparam name="TResponse">The output message type.</typeparam>
    protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
      where TRequest : class, NClassify.Library.IMessage
      where TResponse : class, NClassify.Library.IBuilder
    {
      _dispatch.CallMethod(methodName, request, response);
    }
    
    /// <summary>Invokes a method.</summary>
    /// <param name="methodName">The name of the method.</param>
    /// <param name="request">The input to the method.</param>
    /// <param name="response">The output from the method.</param>
    /// <typeparam name="TRequest">The input message type.</typeparam>
    /// <typeparam name="TResponse">The output message type.</typeparam>
    void NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
    {
      Invoke(methodName, request, response);
    }

    /// <summary>Invokes the create method.</summary>
    /// <param name="itemRequest">The create input.</param>
    /// <returns>create result.</returns>
    public ItemIdentity Create(Zensario.Library.Model.ItemRequest itemRequest)
    {
      Zensario.Library.Model.ItemIdentity _result = new Zensario.Library.Model.ItemIdentity();
      Invoke("create", itemRequest, _result);
      return _result;
    }

    /// <summary>Invokes the update method.</summary>
    /// <param name="itemRequest">The update input.</param>
    public void Update(Zensario.Library.Model.ItemRequest itemRequest)
    {
      Invoke("update", itemRequest, NClassify.Library.EmptyMessage.DefaultInstance);
    }

    /// <summary>Invokes the get method.</summary>
    /// <param name="itemIdentity">The get input.</param>
    /// <returns>get result.</returns>
    public ItemResponse Get(Zensario.Library.Model.ItemIdentity itemIdentity)
    {
      Zensario.Library.Model.ItemResponse _result = new Zensario.Library.Model.ItemResponse();
      Invoke("get", itemIdentity, _result);
      return _result;
    }

    /// <summary>Invokes the delete method.</summary>
    /// <param name="itemIdentity">The delete input.</param>
    public void Delete(Zensario.Library.Model.ItemIdentity itemIdentity)
    {
      Invoke("delete", itemIdentity, NClassify.Library.EmptyMessage.DefaultInstance);
    }

    /// <summary>Invokes the list method.</summary>
    /// <param name="itemsRequest">The list input.</param>
    /// <returns>list result.</returns>
    public ItemsResponse List(Zensario.Library.Model.ItemsRequest itemsRequest)
    {
      Zensario.Library.Model.ItemsResponse _result = new Zensario.Library.Model.ItemsResponse();
      Invoke("list", itemsRequest, _result);
      return _result;
    }

    /// <summary>Implementation of a dispatch stub for the ItemService service.</summary>
    [DebuggerNonUserCode]
    [GeneratedCode("NClassify.Generator", "0.1")]
    public class Dispatch : NClassify.Library.IDispatchStub, IDisposable
    {
      private bool _dispose;
      private readonly IItemService _dispatch;
  
      /// <summary>Initializes an instance of the Dispatch class.</summary>
      /// <param name="dispatch">Dispatches method invocations to a local implementation.</param>
      public Dispatch(IItemService dispatch)
        : this(dispatch, true)
      {
      }
      
      /// <summary>Initializes an instance of the Dispatch class.</summary>
      /// <param name="dispatch">Dispatches method invocations to a local implementation.</param>
      /// <param name="dispose">Value indicating whether <paramref name="dispatch"/> should be disposed when this instance is disposed.</param>
      public Dispatch(IItemService dispatch, bool dispose)
      {
        if (dispatch == null) {
          throw new ArgumentNullException("dispatch");
        }
    
        _dispatch = dispatch;
        _dispose = dispose && dispatch is IDisposable;
      }
      
      /// <summary>Releases the resources used by this instance.</summary>
      public void Dispose()
      {
        if (_dispose) {
          _dispose = false;
          ((IDisposable) _dispatch).Dispose();
        }
      }
      
      /// <summary>Invokes a method.</summary>
      /// <param name="methodName">The name of the method.</param>
      /// <param name="request">The input to the method.</param>
      /// <param name="response">The output from the method.</param>
      /// <typeparam name="TRequest">The input message type.</typeparam>
      /// <typeparam name="TResponse">The output message type.</typeparam>
      public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
        where TRequest : class, NClassify.Library.IMessage
        where TResponse : class, NClassify.Library.IBuilder
      {
        switch (Array.BinarySearch(new[] { "create", "delete", "get", "list", "update" }, methodName, StringComparer.Ordinal))
        {
          case 0:
            response.MergeFrom(_dispatch.Create((Zensario.Library.Model.ItemRequest)(object) request));
            break;
          case 1:
            _dispatch.Delete((Zensario.Library.Model.ItemIdentity)(object) request);
            break;
          case 2:
            response.MergeFrom(_dispatch.Get((Zensario.Library.Model.ItemIdentity)(object) request));
            break;
          case 3:
            response.MergeFrom(_dispatch.List((Zensario.Library.Model.ItemsRequest)(object) request));
            break;
          case 4:
            _dispatch.Update((Zensario.Library.Model.ItemRequest)(object) request);
            break;
          default:
            throw new MissingMethodException(typeof(IItemService).FullName, methodName);
        }
      }
    }

    /// <summary>Implementation of a server stub for the ItemService service.</summary>
    [DebuggerNonUserCode]
    [GeneratedCode("NClassify.Generator", "0.1")]
    public class ServerStub : NClassify.Library.IServerStub
    {
      private bool _dispose;
      private readonly NClassify.Library.IDispatchStub _dispatch;
  
      /// <summary>Initializes an instance of the ServerStub class.</summary>
      /// <param name="dispatch">Dispatches method invocations to a local implementation.</param>
      public ServerStub(IItemService dispatch)
        : this(new ItemService.Dispatch(dispatch), true)
      {
      }
      
      /// <summary>Initializes an instance of the ServerStub class.</summary>
      /// <param name="dispatch">Dispatches method invocations to a local implementation.</param>
      /// <param name="dispose">Value indicating whether <paramref name="dispatch"/> should be disposed when this instance is disposed.</param>
      public ServerStub(IItemService dispatch, bool dispose)
        : this(new ItemService.Dispatch(dispatch), dispose)
      {
      }
      
      /// <summary>Initializes an instance of the ServerStub class.</summary>
      /// <param name="dispatch">Dispatches method invocations to a local implementation.</param>
      public ServerStub(NClassify.Library.IDispatchStub dispatch)
        : this(dispatch, true)
      {
      }
      
      /// <summary>Initializes an instance of the ServerStub class.</summary>
      /// <param name="dispatch">Dispatches method invocations to a local implementation.</param>
      /// <param name="dispose">Value indicating whether <paramref name="dispatch"/> should be disposed when this instance is disposed.</param>
      public ServerStub(NClassify.Library.IDispatchStub dispatch, bool dispose)
      {
        if (dispatch == null) {
          throw new ArgumentNullException("dispatch");
        }
    
        _dispatch = dispatch;
        _dispose = dispose;
      }
      
      /// <summary>Releases the resources used by this instance.</summary>
      public void Dispose()
      {
        if (_dispose) {
          _dispose = false;
          _dispatch.Dispose();
        }
      }
      
      /// <summary>Invokes a method.</summary>
      /// <param name="methodName">The name of the method.</param>
      /// <param name="readInput">Populates the input message of the method.</param>
      /// <returns>The message returned from the method.</returns>
      public NClassify.Library.IMessage CallMethod(string methodName, Action<NClassify.Library.IBuilder> readInput)
      {
        switch (Array.BinarySearch(new[] { "create", "delete", "get", "list", "update" }, methodName, StringComparer.Ordinal))
        {
          case 0:
            {
              var _request = new Zensario.Library.Model.ItemRequest();
              readInput(_request);
              var _response = new Zensario.Library.Model.ItemIdentity();
              _dispatch.CallMethod(methodName, _request, _response);
              return _response;
            }
          case 1:
            {
              var _request = new Zensario.Library.Model.ItemIdentity();
              readInput(_request);
              _dispatch.CallMethod(methodName, _request, NClassify.Library.EmptyMessage.DefaultInstance);
              return NClassify.Library.EmptyMessage.DefaultInstance;
            }
          case 2:
            {
              var _request = new Zensario.Library.Model.ItemIdentity();
              readInput(_request);
              var _response = new Zensario.Library.Model.ItemResponse();
              _dispatch.CallMethod(methodName, _request, _response);
              return _response;
            }
          case 3:
            {
              var _request = new Zensario.Library.Model.ItemsRequest();
              readInput(_request);
              var _response = new Zensario.Library.Model.ItemsResponse();
              _dispatch.CallMethod(methodName, _request, _response);
              return _response;
            }
          case 4:
            {
              var _request = new Zensario.Library.Model.ItemRequest();
              readInput(_request);
              _dispatch.CallMethod(methodName, _request, NClassify.Library.EmptyMessage.DefaultInstance);
              return NClassify.Library.EmptyMessage.DefaultInstance;
            }
          default:
            throw new MissingMethodException(typeof(IItemService).FullName, methodName);
        }
      }
    }
  }
}

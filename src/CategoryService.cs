#region Designer generated code
using System;
using System.Xml.Serialization;
using NClassify.Library;

namespace Zensario.Library.Model
{
  /// <summary>
  /// Auto generated from NClassify
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
  [XmlType("CategoryService")]
  public class CategoryService
    : ICategoryService, IDispatchStub, IDisposable
  {
    private bool _dispose;
    private readonly IDispatchStub _dispatch;

    protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
      where TRequest : class, IMessage
      where TResponse : class, IBuilder
    {
      _dispatch.CallMethod(methodName, request, response);
    }

    void IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
    {
      Invoke(methodName, request, response);
    }

    public CategoryService(IDispatchStub dispatch)
      : this(dispatch, true)
    {
    }

    public CategoryService(IDispatchStub dispatch, bool dispose)
    {
      if(dispatch == null)
      {
        throw new ArgumentNullException("dispatch");
      }

      _dispatch = dispatch;
      _dispose = dispose;
    }

    public void Dispose()
    {
      if(_dispose)
      {
        _dispose = false;
        _dispatch.Dispose();
      }
    }

    public CategoryIdentity Create(CategoryRequest categoryRequest)
    {
      var result = new CategoryIdentity();
      Invoke("create", categoryRequest, result);
      return result;
    }

    public void Update(CategoryRequest categoryRequest)
    {
      Invoke("update", categoryRequest, EmptyMessage.DefaultInstance);
    }

    public CategoryResponse Get(CategoryIdentity categoryIdentity)
    {
      var result = new CategoryResponse();
      Invoke("get", categoryIdentity, result);
      return result;
    }

    public void Delete(CategoryIdentity categoryIdentity)
    {
      Invoke("delete", categoryIdentity, EmptyMessage.DefaultInstance);
    }

    public CategoriesResponse List(CategoriesRequest categoriesRequest)
    {
      var result = new CategoriesResponse();
      Invoke("list", categoriesRequest, result);
      return result;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
    public class Dispatch : IDispatchStub, IDisposable
    {
      private bool _dispose;
      private readonly ICategoryService _dispatch;

      public Dispatch(ICategoryService dispatch)
        : this(dispatch, true)
      {
      }

      public Dispatch(ICategoryService dispatch, bool dispose)
      {
        if(dispatch == null)
        {
          throw new ArgumentNullException("dispatch");
        }

        _dispatch = dispatch;
        _dispose = dispose && dispatch is IDisposable;
      }

      public void Dispose()
      {
        if(_dispose)
        {
          _dispose = false;
          ((IDisposable)this._dispatch).Dispose();
        }
      }

      /// <value>
      /// Array of service methods that are available.
      /// </value>
      internal static readonly string[] _methods =
      {
          "create",
          "delete",
          "get",
          "list",
          "update",
      };

      public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
        where TRequest : class, IMessage
        where TResponse : class, IBuilder
      {
        switch(Array.BinarySearch(_methods, methodName, StringComparer.Ordinal))
        {
          case 0: // create
            response.MergeFrom(_dispatch.Create((CategoryRequest)(object)request));
            break;
          case 1: // delete
            _dispatch.Delete((CategoryIdentity)(object)request);
            break;
          case 2: // get
            response.MergeFrom(_dispatch.Get((CategoryIdentity)(object)request));
            break;
          case 3: // list
            response.MergeFrom(_dispatch.List((CategoriesRequest)(object)request));
            break;
          case 4: // update
            _dispatch.Update((CategoryRequest)(object)request);
            break;
          default:
            throw new MissingMethodException(typeof(ICategoryService).FullName, methodName);
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class ServerStub : IServerStub
    {
      private bool _dispose;
      private readonly IDispatchStub _dispatch;

      public ServerStub(ICategoryService dispatch)
        : this(new Dispatch(dispatch), true)
      {
      }

      public ServerStub(ICategoryService dispatch, bool dispose)
        : this(new Dispatch(dispatch), dispose)
      {
      }

      public ServerStub(IDispatchStub dispatch)
        : this(dispatch, true)
      {
      }

      public ServerStub(IDispatchStub dispatch, bool dispose)
      {
        if(dispatch == null)
        {
          throw new ArgumentNullException("dispatch");
        }

        _dispatch = dispatch;
        _dispose = dispose;
      }

      public void Dispose()
      {
        if(_dispose)
        {
          _dispose = false;
          _dispatch.Dispose();
        }
      }

      public IMessage CallMethod(string methodName, Action<IBuilder> readInput)
      {
        switch(Array.BinarySearch(Dispatch._methods, methodName, StringComparer.Ordinal))
        {
          case 0: // create
          {
            var request = new CategoryRequest();
            readInput(request);
            var response = new CategoryIdentity();
            _dispatch.CallMethod(methodName, request, response);
            return response;
          }
          case 1: // delete
          {
            var request = new CategoryIdentity();
            readInput(request);
            _dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
            return EmptyMessage.DefaultInstance;
          }
          case 2: // get
          {
            var request = new CategoryIdentity();
            readInput(request);
            var response = new CategoryResponse();
            _dispatch.CallMethod(methodName, request, response);
            return response;
          }
          case 3: // list
          {
            var request = new CategoriesRequest();
            readInput(request);
            var response = new CategoriesResponse();
            _dispatch.CallMethod(methodName, request, response);
            return response;
          }
          case 4: // update
          {
            var request = new CategoryRequest();
            readInput(request);
            _dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
            return EmptyMessage.DefaultInstance;
          }
          default:
            throw new MissingMethodException(typeof(ICategoryService).FullName, methodName);
        }
      }
    }
  }
}
#endregion

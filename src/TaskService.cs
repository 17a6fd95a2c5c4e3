/*
 * The client class TaskService turns each typed call into a string-named CallMethod on an
 * IDispatchStub. It passes a new, empty response for the stub to fill, or the shared
 * EmptyMessage.DefaultInstance for calls without a result. On the receiving side, ServerStub
 * builds the request for a named method, fills it through a callback and passes both to an
 * IDispatchStub. Dispatch is such a stub: it maps the name back to the matching ITaskService
 * method and merges that method's result into the response builder. Both sides find the name by
 * binary search in the shared _Methods array, so their case numbers follow that array's order.
 */
#pragma warning disable 1591
namespace Zensario.Library.Model
{
  [global::System.Xml.Serialization.XmlTypeAttribute("TaskService")]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public class TaskService : global::Zensario.Library.Model.ITaskService, global::NClassify.Library.IDispatchStub, global::System.IDisposable
  {
    /// <summary>
    /// Array.BinarySearch with an ordinal comparer only works on this sorted order, and the index
    /// it returns is the case number in both switches below, e.g. "get" gives 2. A new name must
    /// keep the array sorted and both switches renumbered to match.
    /// </summary>
    private static readonly string[] _Methods = new string[] { "create", "delete", "get", "list", "update" };
    /// <summary>
    /// Cleared on the first Dispose, so later calls do not dispose the stub a second time.
    /// </summary>
    private bool _dispose;
    private readonly global::NClassify.Library.IDispatchStub _dispatch;
    
    public TaskService(global::NClassify.Library.IDispatchStub dispatch)
      : this(dispatch, true)
    {
    }

    /// <summary>
    /// Passing dispose as false leaves the stub undisposed, for a caller that keeps using it
    /// elsewhere.
    /// </summary>
    public TaskService(global::NClassify.Library.IDispatchStub dispatch, bool dispose)
    {
      if (null == dispatch)
      {
        throw new global::System.ArgumentNullException("dispatch");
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
    
    /// <summary>
    /// Both the typed methods and the explicit IDispatchStub.CallMethod route through here, so an
    /// override sees every outgoing call.
    /// </summary>
    protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
      where TRequest : class, global::NClassify.Library.IMessage
      where TResponse : class, global::NClassify.Library.IBuilder
    {
      _dispatch.CallMethod(methodName, request, response);
    }
    
    /// <summary>
    /// Lets a TaskService itself act as a dispatch stub for another wrapper, forwarding through the
    /// overridable Invoke.
    /// </summary>
    void global::NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
    {
      Invoke(methodName, request, response);
    }
	
    public global::Zensario.Library.Model.TaskIdentity Create(global::Zensario.Library.Model.TaskRequest taskRequest)
    {
      // The stub fills this object in place; the same instance is returned to the caller.
      var response_ = new global::Zensario.Library.Model.TaskIdentity();
      Invoke("create", taskRequest, response_);
      return response_;
    }
    
    public void Update(global::Zensario.Library.Model.TaskRequest taskRequest)
    {
      // Update and Delete have no result, so the shared empty message stands in as the response.
      Invoke("update", taskRequest, global::NClassify.Library.EmptyMessage.DefaultInstance);
    }
    
    public global::Zensario.Library.Model.TaskResponse Get(global::Zensario.Library.Model.TaskIdentity taskIdentity)
    {
      var response_ = new global::Zensario.Library.Model.TaskResponse();
      Invoke("get", taskIdentity, response_);
      return response_;
    }
    
    public void Delete(global::Zensario.Library.Model.TaskIdentity taskIdentity)
    {
      Invoke("delete", taskIdentity, global::NClassify.Library.EmptyMessage.DefaultInstance);
    }
    
    public global::Zensario.Library.Model.TasksResponse List(global::Zensario.Library.Model.TasksRequest tasksRequest)
    {
      var response_ = new global::Zensario.Library.Model.TasksResponse();
      Invoke("list", tasksRequest, response_);
      return response_;
    }
	
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Dispatch
      : global::NClassify.Library.IDispatchStub, global::System.IDisposable
    {
      private bool _dispose;
      private readonly global::Zensario.Library.Model.ITaskService _dispatch;
    
      public Dispatch(global::Zensario.Library.Model.ITaskService dispatch)
        : this(dispatch, true)
      {
      }
      
      public Dispatch(global::Zensario.Library.Model.ITaskService dispatch, bool dispose)
      {
        if (null == dispatch)
        {
          throw new global::System.ArgumentNullException("dispatch");
        }
        _dispatch = dispatch;
        // Ownership is only recorded when the service implements IDisposable, which keeps the cast
        // in Dispose from failing.
        _dispose = dispose && dispatch is global::System.IDisposable;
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
        where TRequest : class, global::NClassify.Library.IMessage
        where TResponse : class, global::NClassify.Library.IBuilder
      {
        // A name not in _Methods, including one that differs only in case such as "Get", gives a
        // negative index and lands in default.
        switch (global::System.Array.BinarySearch(_Methods, methodName, global::System.StringComparer.Ordinal))
        {
          case 0: /* Create */
            // The request is cast through IMessage because C# does not allow a direct cast from a
            // type parameter to this class. A request of the wrong type throws
            // InvalidCastException. MergeFrom copies the service's result into the caller's
            // builder.
            response.MergeFrom(_dispatch.Create((global::Zensario.Library.Model.TaskRequest)(global::NClassify.Library.IMessage)request));
            break;
          
          case 1: /* Delete */
            // Delete and Update return nothing, so the response argument is left untouched.
            _dispatch.Delete((global::Zensario.Library.Model.TaskIdentity)(global::NClassify.Library.IMessage)request);
            break;
          
          case 2: /* Get */
            response.MergeFrom(_dispatch.Get((global::Zensario.Library.Model.TaskIdentity)(global::NClassify.Library.IMessage)request));
            break;
          
          case 3: /* List */
            response.MergeFrom(_dispatch.List((global::Zensario.Library.Model.TasksRequest)(global::NClassify.Library.IMessage)request));
            break;
          
          case 4: /* Update */
            _dispatch.Update((global::Zensario.Library.Model.TaskRequest)(global::NClassify.Library.IMessage)request);
            break;
          
          default:
            throw new global::System.MissingMethodException(typeof(global::Zensario.Library.Model.ITaskService).FullName, methodName);
        }
      }
    }
	
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ServerStub
      : global::NClassify.Library.IServerStub
    {
      private bool _dispose;
      private readonly global::NClassify.Library.IDispatchStub _dispatch;
      
      /// <summary>
      /// The service is wrapped in a new Dispatch that this stub owns, so disposing the ServerStub
      /// disposes the Dispatch, and through it the service if that service is disposable.
      /// </summary>
      public ServerStub(global::Zensario.Library.Model.ITaskService dispatch)
        : this(new global::Zensario.Library.Model.TaskService.Dispatch(dispatch), true)
      {
      }

      public ServerStub(global::Zensario.Library.Model.ITaskService dispatch, bool dispose)
        : this(new global::Zensario.Library.Model.TaskService.Dispatch(dispatch), dispose)
      {
      }

      public ServerStub(global::NClassify.Library.IDispatchStub dispatch)
        : this(dispatch, true)
      {
      }

      public ServerStub(global::NClassify.Library.IDispatchStub dispatch, bool dispose)
      {
        if (null == dispatch)
        {
          throw new global::System.ArgumentNullException("dispatch");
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

      /// <summary>
      /// readInput fills the freshly built request. The value returned is the response after
      /// dispatch, or the shared empty message for Delete and Update.
      /// </summary>
      public global::NClassify.Library.IMessage CallMethod(string methodName, global::System.Action<global::NClassify.Library.IBuilder> readInput)
      {
        switch (global::System.Array.BinarySearch(_Methods, methodName, global::System.StringComparer.Ordinal))
        {
          case 0: /* Create */
          {
            var request_ = new global::Zensario.Library.Model.TaskRequest();
            // The request starts empty, so it must be filled here before it is dispatched.
            readInput(request_);
            var response_ = new global::Zensario.Library.Model.TaskIdentity();
            _dispatch.CallMethod(methodName, request_, response_);
            return response_;
          }
          
          case 1: /* Delete */
          {
            var request_ = new global::Zensario.Library.Model.TaskIdentity();
            readInput(request_);
            _dispatch.CallMethod(methodName, request_, global::NClassify.Library.EmptyMessage.DefaultInstance);
            return global::NClassify.Library.EmptyMessage.DefaultInstance;
          }
          
          case 2: /* Get */
          {
            var request_ = new global::Zensario.Library.Model.TaskIdentity();
            readInput(request_);
            var response_ = new global::Zensario.Library.Model.TaskResponse();
            _dispatch.CallMethod(methodName, request_, response_);
            return response_;
          }
          
          case 3: /* List */
          {
            var request_ = new global::Zensario.Library.Model.TasksRequest();
            readInput(request_);
            var response_ = new global::Zensario.Library.Model.TasksResponse();
            _dispatch.CallMethod(methodName, request_, response_);
            return response_;
          }
          
          case 4: /* Update */
          {
            var request_ = new global::Zensario.Library.Model.TaskRequest();
            readInput(request_);
            _dispatch.CallMethod(methodName, request_, global::NClassify.Library.EmptyMessage.DefaultInstance);
            return global::NClassify.Library.EmptyMessage.DefaultInstance;
          }
          
          default:
            // An unknown name raises MissingMethodException carrying the ITaskService type name
            // and the requested name.
            throw new global::System.MissingMethodException(typeof(global::Zensario.Library.Model.ITaskService).FullName, methodName);
        }
      }
    }
  }
}
#pragma warning restore 1591

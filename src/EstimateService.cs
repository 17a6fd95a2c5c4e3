namespace Zensario.Library.Model
{
  using System;
  using System.CodeDom.Compiler;
  using System.Diagnostics;
  using System.Xml.Serialization;
  using NClassify.Library;

  /*  
   * This is the implementation of the interface and implements marshalling of the request parameters
   * and response/errors from the client side perspective.
   */

  [GeneratedCode("NClassify.Generator", "0.1"),
   DebuggerNonUserCode, XmlType("EstimateService")]
  public class EstimateService :
    IEstimateService, IDispatchStub
  {
    private bool _dispose;
    private readonly IDispatchStub _dispatch;

    public EstimateService(IDispatchStub dispatch) : this(dispatch, true)
    {
    }

    public EstimateService(IDispatchStub dispatch, bool dispose)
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
      if (!_dispose)
      {
        return;
      }

      _dispose = false;
      _dispatch.Dispose();
    }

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

    public EstimateIdentity Create(EstimateRequest estimateRequest)
    {
      var response = new EstimateIdentity();
      Invoke("create", estimateRequest, response);
      return response;
    }

    public void Update(EstimateRequest estimateRequest)
    {
      Invoke("update", estimateRequest, EmptyMessage.DefaultInstance);
    }

    public EstimateResponse Get(EstimateIdentity estimateIdentity)
    {
      var response = new EstimateResponse();
      Invoke("get", estimateIdentity, response);
      return response;
    }

    public void Delete(EstimateIdentity estimateIdentity)
    {
      Invoke("delete", estimateIdentity, EmptyMessage.DefaultInstance);
    }

    public EstimatesResponse List(EstimatesRequest estimatesRequest)
    {
      var response = new EstimatesResponse();
      Invoke("list", estimatesRequest, response);
      return response;
    }

    public void SendByEmail(EstimateEmailRequest estimateEmailRequest)
    {
      Invoke("sendByEmail", estimateEmailRequest, EmptyMessage.DefaultInstance);
    }

    [GeneratedCode("NClassify.Generator", "0.1"),
     DebuggerNonUserCode]
    public class Dispatch :
      IDispatchStub
    {
      private bool _dispose;
      private readonly IEstimateService _dispatch;

      public Dispatch(IEstimateService dispatch) : this(dispatch, true)
      {
      }

      public Dispatch(IEstimateService dispatch, bool dispose)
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
        if (!_dispose)
        {
          return;
        }

        _dispose = false;
        ((IDisposable) _dispatch).Dispose();
      }

      public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response) where TRequest : class, IMessage where TResponse : class, IBuilder
      {
        int methodId = Array.BinarySearch(
          new string[] {"create", "delete", "get", "list", "sendByEmail", "update"}, 
          methodName, 
          StringComparer.Ordinal);

        switch(methodId)
        {
          case 0:
            response.MergeFrom(_dispatch.Create((EstimateRequest) (object)request));
            break;
          case 1:
            _dispatch.Delete((EstimateIdentity) (object)request);
            break;
          case 2:
            response.MergeFrom(_dispatch.Get((EstimateIdentity) (object)request));
            break;
          case 3:
            response.MergeFrom(_dispatch.List((EstimatesRequest) (object)request));
            break;
          case 4:
            _dispatch.SendByEmail((EstimateEmailRequest) (object)request);
            break;
          case 5:
            _dispatch.Update((EstimateRequest) (object)request);
            break;
          default:
            throw new MissingMethodException(typeof(IEstimateService).FullName, methodName);
          }
       }
    }

    [GeneratedCode("NClassify.Generator", "0.1"),
     DebuggerNonUserCode]
    public class ServerStub :
      IServerStub
    {
      private bool _dispose;
      private readonly IDispatchStub _dispatch;

      public ServerStub(IEstimateService dispatch) : this(new Dispatch(dispatch), true)
      {
      }

      public ServerStub(IEstimateService dispatch, bool dispose) : this(new Dispatch(dispatch), dispose)
      {
      }

      public ServerStub(IDispatchStub dispatch) : this(dispatch, true)
      {
      }

      public ServerStub(IDispatchStub dispatch, bool dispose)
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
        if (!_dispose)
        {
          return;
        }

        _dispose = false;
        _dispatch.Dispose();
      }

      public IMessage CallMethod(string methodName, Action<IBuilder> readInput)
      {
        int methodId = Array.BinarySearch(
          new string[] {"create", "delete", "get", "list", "sendByEmail", "update"}, 
          methodName, 
          StringComparer.Ordinal);

        switch(methodId)
        {
          case 0:
          {
            var request = new EstimateRequest();
            readInput(request);
            var response = new EstimateIdentity();

            _dispatch.CallMethod(methodName, request, response);
            return response;
          }
          case 1:
          {
            var request = new EstimateIdentity();
            readInput(request);

            _dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
            return EmptyMessage.DefaultInstance;
          }
          case 2:
          {
            var request = new EstimateIdentity();
            readInput(request);
            var response = new EstimateResponse();

            _dispatch.CallMethod(methodName, request, response);
            return response;
          }
          case 3:
          {
            var request = new EstimatesRequest();
            readInput(request);
            var response = new EstimatesResponse();

            _dispatch.CallMethod(methodName, request, response);
            return response;
          }
          case 4:
          {
            var request = new EstimateEmailRequest();
            readInput(request);

            _dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
            return EmptyMessage.DefaultInstance;
          }
          case 5:
          {
            var request = new EstimateRequest();
            readInput(request);

            _dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
            return EmptyMessage.DefaultInstance;
          }
          default:
            throw new MissingMethodException(typeof(IEstimateService).FullName, methodName);
        }
      }
    }
  }
}

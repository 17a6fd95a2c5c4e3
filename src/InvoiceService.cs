using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using NClassify.Library;

namespace Zensario.Library.Model
{
	[XmlType("InvoiceService")]
	[DebuggerNonUserCode]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class InvoiceService : IInvoiceService, IDispatchStub, IDisposable
	{
		private bool _dispose;
		private readonly IDispatchStub _dispatch;

		public InvoiceService(IDispatchStub dispatch) : this(dispatch, true)
		{
		}

		public InvoiceService(IDispatchStub dispatch, bool dispose)
		{
			if (dispatch == null)
				throw new ArgumentNullException("dispatch");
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
			where TRequest : class, IMessage
			where TResponse : class, IBuilder
		{
			_dispatch.CallMethod(methodName, request, response);
		}

		void IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
		{
			Invoke(methodName, request, response);
		}

		public InvoiceIdentity Create(InvoiceRequest invoiceRequest)
		{
			InvoiceIdentity response = new InvoiceIdentity();
			Invoke("create", invoiceRequest, response);
			return response;
		}

		public void Update(InvoiceRequest invoiceRequest)
		{
			Invoke("update", invoiceRequest, EmptyMessage.DefaultInstance);
		}

		public InvoiceResponse Get(InvoiceIdentity invoiceIdentity)
		{
			InvoiceResponse response = new InvoiceResponse();
			Invoke("get", invoiceIdentity, response);
			return response;
		}

		public void Delete(InvoiceIdentity invoiceIdentity)
		{
			Invoke("delete", invoiceIdentity, EmptyMessage.DefaultInstance);
		}

		public InvoicesResponse List(InvoicesRequest invoicesRequest)
		{
			InvoicesResponse response = new InvoicesResponse();
			Invoke("list", invoicesRequest, response);
			return response;
		}

		public void SendByEmail(InvoiceEmailRequest invoiceEmailRequest)
		{
			Invoke("sendByEmail", invoiceEmailRequest, EmptyMessage.DefaultInstance);
		}

		public void SendBySnailMail(InvoiceIdentity invoiceIdentity)
		{
			Invoke("sendBySnailMail", invoiceIdentity, EmptyMessage.DefaultInstance);
		}

		public InvoiceLineIds LinesAdd(InvoiceLines invoiceLines)
		{
			InvoiceLineIds response = new InvoiceLineIds();
			Invoke("lines.add", invoiceLines, response);
			return response;
		}

		public void LinesUpdate(InvoiceLines invoiceLines)
		{
			Invoke("lines.update", invoiceLines, EmptyMessage.DefaultInstance);
		}

		public void LinesDelete(InvoiceLineIds invoiceLineIds)
		{
			Invoke("lines.delete", invoiceLineIds, EmptyMessage.DefaultInstance);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("NClassify.Generator", "0.1")]
		public class Dispatch : IDispatchStub, IDisposable
		{
			private bool _dispose;
			private readonly IInvoiceService _dispatch;

			public Dispatch(IInvoiceService dispatch) : this(dispatch, true)
			{
			}

			public Dispatch(IInvoiceService dispatch, bool dispose)
			{
				if (dispatch == null)
					throw new ArgumentNullException("dispatch");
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

			public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
				where TRequest : class, IMessage
				where TResponse : class, IBuilder
			{
				switch (Array.BinarySearch(new[]
				                           	{
				                           		"create",
				                           		"delete",
				                           		"get",
				                           		"lines.add",
				                           		"lines.delete",
				                           		"lines.update",
				                           		"list",
				                           		"sendByEmail",
				                           		"sendBySnailMail",
				                           		"update"
				                           	}, methodName, StringComparer.Ordinal))
				{
					case 0:
						response.MergeFrom(_dispatch.Create((InvoiceRequest) (object) request));
						return;
					case 1:
						_dispatch.Delete((InvoiceIdentity) (object) request);
						return;
					case 2:
						response.MergeFrom(_dispatch.Get((InvoiceIdentity) (object) request));
						return;
					case 3:
						response.MergeFrom(_dispatch.LinesAdd((InvoiceLines) (object) request));
						return;
					case 4:
						_dispatch.LinesDelete((InvoiceLineIds) (object) request);
						return;
					case 5:
						_dispatch.LinesUpdate((InvoiceLines) (object) request);
						return;
					case 6:
						response.MergeFrom(_dispatch.List((InvoicesRequest) (object) request));
						return;
					case 7:
						_dispatch.SendByEmail((InvoiceEmailRequest) (object) request);
						return;
					case 8:
						_dispatch.SendBySnailMail((InvoiceIdentity) (object) request);
						return;
					case 9:
						_dispatch.Update((InvoiceRequest) (object) request);
						return;
				}
				throw new MissingMethodException(typeof (IInvoiceService).FullName, methodName);
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("NClassify.Generator", "0.1")]
		public class ServerStub : IServerStub
		{
			private bool _dispose;
			private readonly IDispatchStub _dispatch;

			public ServerStub(IInvoiceService dispatch) : this(new Dispatch(dispatch), true)
			{
			}

			public ServerStub(IInvoiceService dispatch, bool dispose) : this(new Dispatch(dispatch), dispose)
			{
			}

			public ServerStub(IDispatchStub dispatch) : this(dispatch, true)
			{
			}

			public ServerStub(IDispatchStub dispatch, bool dispose)
			{
				if (dispatch == null)
					throw new ArgumentNullException("dispatch");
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

			public IMessage CallMethod(string methodName, Action<IBuilder> readInput)
			{
				switch (Array.BinarySearch(new[]
				                           	{
				                           		"create",
				                           		"delete",
				                           		"get",
				                           		"lines.add",
				                           		"lines.delete",
				                           		"lines.update",
				                           		"list",
				                           		"sendByEmail",
				                           		"sendBySnailMail",
				                           		"update"
				                           	}, methodName, StringComparer.Ordinal))
				{
					case 0:
						{
							var request = new InvoiceRequest();
							readInput(request);
							var response = new InvoiceIdentity();
							_dispatch.CallMethod(methodName, request, response);
							return response;
						}
					case 1:
						{
							var request = new InvoiceIdentity();
							readInput(request);
							_dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
							return EmptyMessage.DefaultInstance;
						}
					case 2:
						{
							var request = new InvoiceIdentity();
							readInput(request);
							var response = new InvoiceResponse();
							_dispatch.CallMethod(methodName, request, response);
							return response;
						}
					case 3:
						{
							var request = new InvoiceLines();
							readInput(request);
							var response = new InvoiceLineIds();
							_dispatch.CallMethod(methodName, request, response);
							return response;
						}
					case 4:
						{
							var request = new InvoiceLineIds();
							readInput(request);
							_dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
							return EmptyMessage.DefaultInstance;
						}
					case 5:
						{
							var request = new InvoiceLines();
							readInput(request);
							_dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
							return EmptyMessage.DefaultInstance;
						}
					case 6:
						{
							var request = new InvoicesRequest();
							readInput(request);
							var response = new InvoicesResponse();
							_dispatch.CallMethod(methodName, request, response);
							return response;
						}
					case 7:
						{
							var request = new InvoiceEmailRequest();
							readInput(request);
							_dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
							return EmptyMessage.DefaultInstance;
						}
					case 8:
						{
							var request = new InvoiceIdentity();
							readInput(request);
							_dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
							return EmptyMessage.DefaultInstance;
						}
					case 9:
						{
							var request = new InvoiceRequest();
							readInput(request);
							_dispatch.CallMethod(methodName, request, EmptyMessage.DefaultInstance);
							return EmptyMessage.DefaultInstance;
						}
				}
				throw new MissingMethodException(typeof (IInvoiceService).FullName, methodName);
			}
		}
	}
}

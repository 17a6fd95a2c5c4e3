/*
 * Connects callers to a staff service through a dispatch stub that routes each call by method
 * name. StaffService is the calling side: each IStaffService method creates an empty response and
 * hands the method name, request and response to the stub, which fills the response in place.
 * Dispatch goes the other way: it turns an IStaffService implementation into a stub by matching
 * the name and merging the implementation's result into the supplied response. ServerStub builds
 * the request for a name, lets a caller-supplied reader fill it, and forwards it to a stub,
 * wrapping an IStaffService in Dispatch when given one. Each class disposes its inner object only
 * while its dispose flag is set, and does so at most once.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using NClassify.Library;

namespace Zensario.Library.Model
{
	[XmlType("StaffService"), DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
	public class StaffService : global::Zensario.Library.Model.IStaffService, global::NClassify.Library.IDispatchStub, System.IDisposable
	{
		#region Fields

		/// <summary>
		/// True while this proxy still owns _dispatch; cleared on the first Dispose so later calls
		/// do nothing.
		/// </summary>
		private bool _dispose;
		private readonly global::NClassify.Library.IDispatchStub _dispatch;

		#endregion
		#region Constructors

		/// <summary>
		/// Defaults to owning the stub, so disposing the proxy also disposes the stub.
		/// </summary>
		public StaffService(global::NClassify.Library.IDispatchStub dispatch) : this(dispatch, true)
		{
		}

		public StaffService(global::NClassify.Library.IDispatchStub dispatch, bool dispose)
		{
			if (dispatch == null)
			{
				throw new ArgumentNullException("dispatch");
			}
			_dispatch = dispatch;
			_dispose = dispose;
		}

		#endregion
		#region IDisposable Members

		public void Dispose()
		{
			if (_dispose)
			{
				// Cleared before the inner Dispose so that a second call, even one made from
				// inside the stub's Dispose, does not dispose it again.
				_dispose = false;
				_dispatch.Dispose();
			}
		}

		#endregion
		#region Protected StaffService Methods

		/// <summary>
		/// Every IStaffService member and the explicit CallMethod pass through here, so a subclass
		/// overriding this sees every outgoing call.
		/// </summary>
		protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response) where TRequest : class, global::NClassify.Library.IMessage where TResponse : class, global::NClassify.Library.IBuilder
		{
#pragma warning disable 618, 612
			_dispatch.CallMethod(methodName, request, response);
#pragma warning restore 618, 612
		}

		/// <summary>
		/// Lets the proxy itself serve as a dispatch stub while still going through the overridable
		/// Invoke.
		/// </summary>
		void global::NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
		{
			Invoke(methodName, request, response);
		}

		#endregion
		#region IStaffService Members

		public global::Zensario.Library.Model.StaffMemberResponse Current()
		{
			var __result = new global::Zensario.Library.Model.StaffMemberResponse();
			// The current method has no input, so the shared empty message is sent as the request.
			Invoke("current", global::NClassify.Library.EmptyMessage.DefaultInstance, __result);
			return __result;
		}

		public global::Zensario.Library.Model.StaffMemberResponse Get(global::Zensario.Library.Model.StaffMemberIdentity staffMemberIdentity)
		{
			var __result = new global::Zensario.Library.Model.StaffMemberResponse();
			Invoke("get", staffMemberIdentity, __result);
			return __result;
		}

		public global::Zensario.Library.Model.StaffMembersResponse List(global::Zensario.Library.Model.StaffMembersRequest staffMembersRequest)
		{
			var __result = new global::Zensario.Library.Model.StaffMembersResponse();
			Invoke("list", staffMembersRequest, __result);
			return __result;
		}

		#endregion
		#region Dispatch

		[DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
		public class Dispatch : global::NClassify.Library.IDispatchStub, System.IDisposable
		{
			#region Fields

			private bool _dispose;
			private readonly global::Zensario.Library.Model.IStaffService _dispatch;

			#endregion
			#region Constructors

			public Dispatch(global::Zensario.Library.Model.IStaffService dispatch) : this(dispatch, true)
			{
			}

			public Dispatch(global::Zensario.Library.Model.IStaffService dispatch, bool dispose)
			{
				if (dispatch == null)
				{
					throw new ArgumentNullException("dispatch");
				}
				_dispatch = dispatch;
				// Ownership is taken only when the implementation is disposable, so Dispose can
				// cast without checking.
				_dispose = dispose && dispatch is System.IDisposable;
			}

			#endregion
			#region IDisposable Members

			public void Dispose()
			{
				if (_dispose)
				{
					_dispose = false;
					((System.IDisposable)_dispatch).Dispose();
				}
			}

			#endregion
			#region IDispatchStub Members

			public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response) where TRequest : class, global::NClassify.Library.IMessage where TResponse : class, global::NClassify.Library.IBuilder
			{
				// BinarySearch needs the array in ordinal order, and the index it returns picks
				// the case: "get" gives 1, while an unknown or differently cased name such as
				// "Get" gives a negative value and reaches default. A new name must keep the array
				// sorted and the case numbers in step.
				switch (global::System.Array.BinarySearch<string>(new[] { "current", "get", "list", }, methodName, global::System.StringComparer.Ordinal))
				{
					case 0:
						// The implementation's result is merged into the caller's builder rather
						// than returned.
						response.MergeFrom(_dispatch.Current());
						return;
					case 1:
						// The cast goes through object because a generic TRequest cannot be cast
						// straight to a concrete type; a request of another type throws
						// InvalidCastException.
						response.MergeFrom(_dispatch.Get((global::Zensario.Library.Model.StaffMemberIdentity)(global::System.Object)request));
						return;
					case 2:
						response.MergeFrom(_dispatch.List((global::Zensario.Library.Model.StaffMembersRequest)(global::System.Object)request));
						return;
					default:
						throw new MissingMethodException(typeof(global::Zensario.Library.Model.IStaffService).FullName, methodName);
				}
			}

			#endregion
		}

		#endregion
		#region IStaffService ServerStub

		[DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
		public class ServerStub : global::NClassify.Library.IServerStub
		{
			#region Fields

			private bool _dispose;
			private readonly global::NClassify.Library.IDispatchStub _dispatch;

			#endregion
			#region Constructors

			/// <summary>
			/// The new Dispatch owns the implementation if it is disposable, and this stub owns the
			/// Dispatch.
			/// </summary>
			public ServerStub(global::Zensario.Library.Model.IStaffService dispatch) : this(new global::Zensario.Library.Model.StaffService.Dispatch(dispatch), true)
			{
			}

			/// <summary>
			/// The dispose flag applies only to this stub's hold on the Dispatch; with false,
			/// neither the Dispatch nor the implementation is disposed here.
			/// </summary>
			public ServerStub(global::Zensario.Library.Model.IStaffService dispatch, bool dispose) : this(new global::Zensario.Library.Model.StaffService.Dispatch(dispatch), dispose)
			{
			}

			public ServerStub(global::NClassify.Library.IDispatchStub dispatch) : this(dispatch, true)
			{
			}

			public ServerStub(global::NClassify.Library.IDispatchStub dispatch, bool dispose)
			{
				if (dispatch == null)
				{
					throw new ArgumentNullException("dispatch");
				}
				_dispatch = dispatch;
				_dispose = dispose;
			}

			#endregion
			#region IDisposable Members

			public void Dispose()
			{
				if (_dispose)
				{
					_dispose = false;
					_dispatch.Dispose();
				}
			}

			#endregion
			#region IServerStub Members

#pragma warning disable 618, 612
			/// <summary>
			/// readInput is called only for methods that take a request, and it fills that new
			/// request before dispatch. The filled response is returned as the result.
			/// </summary>
			public global::NClassify.Library.IMessage CallMethod(string methodName, global::System.Action<global::NClassify.Library.IBuilder> readInput)
			{
				switch (global::System.Array.BinarySearch<string>(new[] { "current", "get", "list", }, methodName, global::System.StringComparer.Ordinal))
				{
					case 0:
						{
							var __result = new global::Zensario.Library.Model.StaffMemberResponse();
							// readInput is never called for current, so any input sent with it is
							// left unread.
							_dispatch.CallMethod(methodName, global::NClassify.Library.EmptyMessage.DefaultInstance, __result);
							return __result;
						}
					case 1:
						{
							var request = new global::Zensario.Library.Model.StaffMemberIdentity();
							readInput(request);
							var __result = new global::Zensario.Library.Model.StaffMemberResponse();
							_dispatch.CallMethod(methodName, request, __result);
							return __result;
						}
					case 2:
						{
							var request = new global::Zensario.Library.Model.StaffMembersRequest();
							readInput(request);
							var __result = new global::Zensario.Library.Model.StaffMembersResponse();
							_dispatch.CallMethod(methodName, request, __result);
							return __result;
						}
					default:
						// Unknown names throw before readInput runs, so no input is consumed.
						throw new MissingMethodException(typeof(global::Zensario.Library.Model.IStaffService).FullName, methodName);
				}
			}
#pragma warning restore 618, 612

			#endregion
		}

		#endregion
	}
}

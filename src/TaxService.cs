using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using NClassify.Library;
namespace Zensario.Library.Model {
/// <summary>
/// The tax service.
/// </summary>
[global::System.Xml.Serialization.XmlType (@"TaxService")]
[DebuggerNonUserCode]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute (@"NClassify.Generator", @"0.1")]
	public class TaxService : global::Zensario.Library.Model.ITaxService, global::NClassify.Library.IDispatchStub, global::System.IDisposable {
		private bool _dispose;
		private readonly global::NClassify.Library.IDispatchStub _dispatch;
		
		/// <summary>
		/// Creates a new tax service with the specified dispatch stub.
		/// </summary>
		/// <param name="dispatch">
		/// Dispatch stub.
		/// </param>
		public TaxService (global::NClassify.Library.IDispatchStub dispatch) : this (dispatch, true) {
		}
		
		/// <summary>
		/// Creates a new tax service with the specified dispatch stub.
		/// </summary>
		/// <param name="dispatch">
		/// Dispatch stub.
		/// </param>
		/// <param name="dispose">
		/// If set to <c>true</c> dispose.
		/// </param>
		public TaxService (global::NClassify.Library.IDispatchStub dispatch, bool dispose) {
			// A null stub is rejected here, so every later call can use _dispatch without a check.
			if (dispatch == null) {
				throw new global::System.ArgumentNullException (@"dispatch");
			}
			// With the one-argument constructor this instance owns the stub and disposes it in Dispose.
			_dispatch = dispatch;
			_dispose = dispose;
		}

		/// <summary>
		/// Releases all resources used by this Zensario.Library.Model.TaxService object.
		/// </summary>
		public void Dispose () {
			if (_dispose) {
				// Cleared before the call so that a second Dispose does nothing.
				_dispose = false;
				_dispatch.Dispose();
			}
		}

		/// <summary>
		/// Invoke the specified method name, request and response.
		/// </summary>
		/// <param name="methodName">
		/// Method name.
		/// </param>
		/// <param name="request">
		/// Request.
		/// </param>
		/// <param name="response">
		/// Response.
		/// </param>
		/// <typeparam name="TRequest">
		/// The 1st type parameter.
		/// </typeparam>
		/// <typeparam name="TResponse">
		/// The 2nd type parameter.
		/// </typeparam>
		protected virtual void Invoke<TRequest, TResponse> (string methodName, TRequest request, TResponse response) where TRequest : class, global::NClassify.Library.IMessage where TResponse : class, global::NClassify.Library.IBuilder {
			_dispatch.CallMethod(methodName, request, response);
		}
		/// <summary>
		/// Interface calls are routed through the virtual Invoke, so an override sees calls made
		/// through IDispatchStub as well as the typed methods.
		/// </summary>
		void global::NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response) {
			this.Invoke(methodName, request, response);
		}

		/// <summary>
		/// Create the specified taxRequest.
		/// </summary>
		/// <param name="taxRequest">
		/// Tax request.
		/// </param>
		public global::Zensario.Library.Model.TaxIdentity Create (global::Zensario.Library.Model.TaxRequest taxRequest) {
			var retVal = new global::Zensario.Library.Model.TaxIdentity ();
			// The transport must fill this instance in place, because the same object is returned
			// to the caller.
			this.Invoke (@"create", taxRequest, retVal);
			return retVal;
		}
		
		/// <summary>
		/// Update the specified taxRequest.
		/// </summary>
		/// <param name="taxRequest">
		/// Tax request.
		/// </param>
		public void Update (global::Zensario.Library.Model.TaxRequest taxRequest) {
			// Operations with no result share EmptyMessage.DefaultInstance as their response.
			this.Invoke (@"update", taxRequest, global::NClassify.Library.EmptyMessage.DefaultInstance);
		}
		
		/// <summary>
		/// Get the specified taxIdentity.
		/// </summary>
		/// <param name="taxIdentity">
		/// Tax identity.
		/// </param>
		public global::Zensario.Library.Model.TaxResponse Get (global::Zensario.Library.Model.TaxIdentity taxIdentity) {
			var retVal = new global::Zensario.Library.Model.TaxResponse ();
			this.Invoke (@"get", taxIdentity, retVal);
			return retVal;
		}
		
		/// <summary>
		/// Delete the specified taxIdentity.
		/// </summary>
		/// <param name="taxIdentity">
		/// Tax identity.
		/// </param>
		public void Delete (global::Zensario.Library.Model.TaxIdentity taxIdentity) {
			this.Invoke (@"delete", taxIdentity, global::NClassify.Library.EmptyMessage.DefaultInstance);
		}
		
		/// <summary>
		/// List the specified taxesRequest.
		/// </summary>
		/// <param name="taxesRequest">
		/// Taxes request.
		/// </param>
		public global::Zensario.Library.Model.TaxesResponse List (global::Zensario.Library.Model.TaxesRequest taxesRequest) {
			var retVal = new global::Zensario.Library.Model.TaxesResponse ();
			this.Invoke (@"list", taxesRequest, retVal);
			return retVal;
		}

		/// <summary>
		/// Dispatch.
		/// </summary>
		[DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute (@"NClassify.Generator", @"0.1")]
		public class Dispatch : global::NClassify.Library.IDispatchStub, global::System.IDisposable {
			private bool _dispose;
			private readonly global::Zensario.Library.Model.ITaxService _dispatch;
			
			/// <summary>
			/// Initializes a new instance of the Zensario.Library.Model.TaxService.Dispatch class.
			/// </summary>
			/// <param name="dispatch">
			/// Dispatch.
			/// </param>
		public Dispatch (global::Zensario.Library.Model.ITaxService dispatch) : this (dispatch, true) {
			}
			
			/// <summary>
			/// Initializes a new instance of the Zensario.Library.Model.TaxService.Dispatch class.
			/// </summary>
			/// <param name="dispatch">
			/// Dispatch.
			/// </param>
			/// <param name="dispose">
			/// If set to <c>true</c> dispose.
			/// </param>
		public Dispatch (global::Zensario.Library.Model.ITaxService dispatch, bool dispose) {
				if (dispatch == null) {
					throw new global::System.ArgumentNullException (@"dispatch");
				}
				_dispatch = dispatch;
				// Ownership is only taken when the implementation is IDisposable, so the cast in
				// Dispose never yields null.
				_dispose = dispose && (dispatch is global::System.IDisposable);
			}

			/// <summary>
			/// Releases all resources used by this Zensario.Library.Model.TaxService.Dispatch object.
			/// </summary>
			public void Dispose () {
				if (_dispose) {
					// The flag is cleared before disposing, so repeated Dispose calls reach the
					// inner object at most once, even if that call throws.
					_dispose = false;
					(_dispatch as global::System.IDisposable).Dispose();
				}
			}

			/// <summary>
			/// Calls the method.
			/// </summary>
			/// <param name="methodName">
			/// Method name.
			/// </param>
			/// <param name="request">
			/// Request.
			/// </param>
			/// <param name="response">
			/// Response.
			/// </param>
			/// <typeparam name="TRequest">
			/// The 1st type parameter.
			/// </typeparam>
			/// <typeparam name="TResponse">
			/// The 2nd type parameter.
			/// </typeparam>
			public void CallMethod<TRequest, TResponse> (string methodName, TRequest request, TResponse response) where TRequest : class, global::NClassify.Library.IMessage where TResponse : class, global::NClassify.Library.IBuilder {
				// The array must stay in ordinal sort order because BinarySearch relies on it, and
				// each case label is a position in that order: create 0, delete 1, get 2, list 3,
				// update 4. Adding a method means inserting its name in sorted place and
				// renumbering the cases after it. Matching is case-sensitive, and an unknown or
				// null name gives a negative index, which falls to the default throw.
				var index = global::System.Array.BinarySearch (new [] { @"create", @"delete", @"get", @"list", @"update" }, methodName, global::System.StringComparer.Ordinal);
				switch (index) {
					case 0:
						// The cast goes through object because a generic TRequest cannot be cast
						// straight to a concrete type. A request of the wrong type fails here with
						// InvalidCastException. The result is merged into the caller's builder
						// rather than returned.
						response.MergeFrom (_dispatch.Create ((global::Zensario.Library.Model.TaxRequest) (object) request));
						break;
					case 1:
						_dispatch.Delete ((global::Zensario.Library.Model.TaxIdentity) (object) request);
						break;
					case 2:
						response.MergeFrom (_dispatch.Get ((global::Zensario.Library.Model.TaxIdentity) (object) request));
						break;
					case 3:
						response.MergeFrom (_dispatch.List ((global::Zensario.Library.Model.TaxesRequest) (object) request));
						break;
					case 4:
						_dispatch.Update ((global::Zensario.Library.Model.TaxRequest) (object) request);
						break;
					default:
						throw new global::System.MissingMethodException (typeof(global::Zensario.Library.Model.ITaxService).FullName, methodName);
				}
			}
		}

		/// <summary>
		/// Server stub.
		/// </summary>
		[DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute (@"NClassify.Generator", @"0.1")]
		public class ServerStub : global::NClassify.Library.IServerStub {
			private bool _dispose;
			private readonly global::NClassify.Library.IDispatchStub _dispatch;
			
			/// <summary>
			/// Initializes a new instance of the Zensario.Library.Model.TaxService.ServerStub class.
			/// </summary>
			/// <param name="dispatch">
			/// Dispatch.
			/// </param>
		public ServerStub (global::Zensario.Library.Model.ITaxService dispatch) : this (new global::Zensario.Library.Model.TaxService.Dispatch (dispatch), true) {
			}
			
			/// <summary>
			/// Initializes a new instance of the Zensario.Library.Model.TaxService.ServerStub class.
			/// </summary>
			/// <param name="dispatch">
			/// Dispatch.
			/// </param>
			/// <param name="dispose">
			/// If set to <c>true</c> dispose.
			/// </param>
			public ServerStub (global::Zensario.Library.Model.ITaxService dispatch, bool dispose) : this (new global::Zensario.Library.Model.TaxService.Dispatch (dispatch), dispose) {
			}
			
			/// <summary>
			/// Initializes a new instance of the Zensario.Library.Model.TaxService.ServerStub class.
			/// </summary>
			/// <param name="dispatch">
			/// Dispatch.
			/// </param>
			public ServerStub (global::NClassify.Library.IDispatchStub dispatch) : this (dispatch, true) {
			}
			
			/// <summary>
			/// Initializes a new instance of the Zensario.Library.Model.TaxService.ServerStub class.
			/// </summary>
			/// <param name="dispatch">
			/// Dispatch.
			/// </param>
			/// <param name="dispose">
			/// If set to <c>true</c> dispose.
			/// </param>
		public ServerStub (global::NClassify.Library.IDispatchStub dispatch, bool dispose) {
				if (dispatch == null) {
					throw new global::System.ArgumentNullException (@"dispatch");
				}
				// When built from an ITaxService, this stub wraps it in a Dispatch that owns the
				// implementation. With dispose false, neither that wrapper nor the implementation
				// is disposed by this stub.
				_dispatch = dispatch;
				_dispose = dispose;
			}

			/// <summary>
			/// Releases all resources used by this Zensario.Library.Model.TaxService.ServerStub object.
			/// </summary>
			public void Dispose () {
				if (_dispose) {
					// Cleared first so that repeated Dispose calls dispose the stub at most once.
					_dispose = false;
					_dispatch.Dispose();
				}
			}

			/// <summary>
			/// Calls the method.
			/// </summary>
			/// <param name="methodName">
			/// Method name.
			/// </param>
			/// <param name="readInput">
			/// Read input.
			/// </param>
			public global::NClassify.Library.IMessage CallMethod (string methodName, global::System.Action<global::NClassify.Library.IBuilder> readInput) {
				// Same sorted table as in Dispatch.CallMethod, so the case numbers here must stay
				// in step with it.
				var index = global::System.Array.BinarySearch (new [] { @"create", @"delete", @"get", @"list", @"update" }, methodName, global::System.StringComparer.Ordinal);
				switch (index) {
					case 0: {
						var request = new global::Zensario.Library.Model.TaxRequest ();
						// The request must be filled from the input before it is dispatched. The
						// response is created empty and filled by the dispatch stub.
						readInput (request);
						var response = new global::Zensario.Library.Model.TaxIdentity ();
						_dispatch.CallMethod (methodName, request, response);
						return response;
						}
					case 1: {
						var request = new global::Zensario.Library.Model.TaxIdentity ();
						readInput (request);
						// Delete and update have no result, so the shared empty message is both
						// passed in and returned.
						_dispatch.CallMethod (methodName, request, global::NClassify.Library.EmptyMessage.DefaultInstance);
						return global::NClassify.Library.EmptyMessage.DefaultInstance;
						}
					case 2: {
						var request = new global::Zensario.Library.Model.TaxIdentity ();
						readInput (request);
						var response = new global::Zensario.Library.Model.TaxResponse ();
						_dispatch.CallMethod (methodName, request, response);
						return response;
						}
					case 3: {
						var request = new global::Zensario.Library.Model.TaxesRequest ();
						readInput (request);
						var response = new global::Zensario.Library.Model.TaxesResponse ();
						_dispatch.CallMethod (methodName, request, response);
						return response;
						}
					case 4: {
						var request = new global::Zensario.Library.Model.TaxRequest ();
						readInput (request);
						_dispatch.CallMethod (methodName, request, global::NClassify.Library.EmptyMessage.DefaultInstance);
						return global::NClassify.Library.EmptyMessage.DefaultInstance;
						}
					default:
						throw new global::System.MissingMethodException (typeof(global::Zensario.Library.Model.ITaxService).FullName, methodName);
				}
			}
		}
	}
}

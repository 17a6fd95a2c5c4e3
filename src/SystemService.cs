#pragma warning disable 1591, 0169, 1573, 0612
#region Designer generated code

using NClassify.Library;
using System;
using System.ComponentModel;

namespace Zensario.Library.Model {
  /// <summary>
  /// A collection of methods for working with a ZensaRio account.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Xml.Serialization.XmlType("SystemService")]
  public class SystemService : global::Zensario.Library.Model.ISystemService, global::NClassify.Library.IDispatchStub, global::System.IDisposable {
    /// <summary>
    /// Not readonly, because Dispose clears it to stop a second disposal.
    /// </summary>
    private bool _dispose;
    private readonly global::NClassify.Library.IDispatchStub _dispatch;

    /// <param name="dispatch">A <see cref="global::NClassify.Library.IDispatchStub"/> instance.</param>
    /// <exception cref="global::System.ArgumentNullException">
    ///   If <paramref name="dispatch"/> is <c>null</c>.
    /// </exception>
    public SystemService(global::NClassify.Library.IDispatchStub dispatch) : this(dispatch, true) { }

    /// <param name="dispatch">A <see cref="IDispatchStub"/> instance.</param>
    /// <param name="dispose">
    ///   A value indicating whether the <paramref name="dispatch"/> stub should be disposed.
    /// </param>
    /// <exception cref="global::System.ArgumentNullException">
    ///   If <paramref name="dispatch"/> is <c>null</c>.
    /// </exception>
    public SystemService(global::NClassify.Library.IDispatchStub dispatch, bool dispose) {
      // Checked here so every later call can use _dispatch without a null test.
      if (dispatch == null) {
        throw new global::System.ArgumentNullException("dispatch");
      }
      _dispatch = dispatch;
      _dispose = dispose;
    }

    /// <summary>
    ///   Disposes of the current instance. If <paramref name="dispose"/> was <c>false</c>
    ///   (see <see cref="SystemService(IDispatchStub,bool)"/> constructor), this instance's
    ///   underlying dispatch stub will not be disposed.
    /// </summary>
    public void Dispose() {
      if (_dispose) {
        // The flag is cleared before disposing, so repeated Dispose calls release the dispatch
        // stub at most once.
        _dispose = false;
        _dispatch.Dispose();
      }
    }

    /// <param name="methodName">The IDL name of the method to call.</param>
    /// <param name="request">The method request message.</param>
    /// <param name="response">The method response.</param>
    protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
      where TRequest : class, global::NClassify.Library.IMessage
      where TResponse : class, global::NClassify.Library.IBuilder {
      // Forwards the call unchanged; the channel writes its result into the response builder.
      _dispatch.CallMethod(methodName, request, response);
    }

    /// <summary>
    /// Explicit IDispatchStub calls also go through the virtual Invoke, so an override of Invoke
    /// sees both these calls and those made by Current.
    /// </summary>
    void global::NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response) {
      this.Invoke(methodName, request, response);
    }

    public global::Zensario.Library.Model.SystemResponse Current() {
      global::Zensario.Library.Model.SystemResponse response = new global::Zensario.Library.Model.SystemResponse();
      // The "current" call takes no input, so the shared empty message is sent. The channel fills
      // the new response in place.
      this.Invoke("current", global::NClassify.Library.EmptyMessage.DefaultInstance, response);
      return response;
    }

    /// <summary>
    /// A dispatch stub corresponding with a function declared in an IDL interface.
    /// A <c>Dispatch</c> implementation calls the function, using provided input, to
    /// build a corresponding response builder.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Dispatch : global::NClassify.Library.IDispatchStub, global::System.IDisposable {
      private bool _dispose;
      private readonly global::Zensario.Library.Model.ISystemService _dispatch;

      /// <param name="dispatch">A <see cref="global::Zensario.Library.Model.ISystemService"/> instance.</param>
      /// <exception cref="global::System.ArgumentNullException">
      ///   If <paramref name="dispatch"/> is <c>null</c>.
      /// </exception>
      public Dispatch(global::Zensario.Library.Model.ISystemService dispatch) : this(dispatch, true) { }

      /// <param name="dispatch">A <see cref="ISystemService"/> instance.</param>
      /// <param name="dispose">
      ///   A value indicating whether the <paramref name="dispatch"/> instance, if disposable,
      ///   should be disposed on calls to this object's <see cref="Dispose"/> method.
      /// </param>
      /// <exception cref="global::System.ArgumentNullException">
      ///   If <paramref name="dispatch"/> is <c>null</c>.
      /// </exception>
      public Dispatch(global::Zensario.Library.Model.ISystemService dispatch, bool dispose) {
        if (dispatch == null) {
          throw new global::System.ArgumentNullException("dispatch");
        }
        _dispatch = dispatch;
        // Set only when the wrapped service implements IDisposable, so the cast in Dispose always
        // succeeds.
        _dispose = dispose && (dispatch is global::System.IDisposable);
      }

      /// <summary>
      ///   If <paramref name="dispose"/> was <c>true</c> on instantiation and the <see cref="ISystemService"/>
      ///   instance given is disposable, this <see cref="Dispatch"/> instance will defer to
      ///   disposing that dispatch instance.
      /// </summary>
      /// <remarks>
      ///   When disposing a dispatch instance that is disposable, this method can only be called once.
      ///   Successive calls will have no effect.
      /// </remarks>
      public void Dispose() {
        if (_dispose) {
          // The flag is cleared before the wrapped service is disposed, so later calls do nothing,
          // even if that Dispose throws.
          _dispose = false;
          ((global::System.IDisposable)_dispatch).Dispose();
        }
      }

      /// <param name="methodName">The IDL method name to call.</param>
      /// <param name="request">The service call request.</param>
      /// <param name="response">The service call response.</param>
      /// <exception cref="global::System.MissingMethodException">
      ///   If <paramref name="methodName"/> is not a declared method name.
      /// </exception>
      public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
        where TRequest : class, global::NClassify.Library.IMessage
        where TResponse : class, global::NClassify.Library.IBuilder {
        // Only an exact, case-sensitive match of "current" yields index 0. Any other name,
        // including a null one, gives a negative result and falls to the default branch. If names
        // are added, keep the array in ordinal order, because each case number is the name's
        // position in that sorted array.
        switch (global::System.Array.BinarySearch(new string[] { "current" }, methodName, global::System.StringComparer.Ordinal)) {
          // The implementation's result is merged into the caller's builder; the request is not
          // read because "current" takes no input.
          case 0: response.MergeFrom(_dispatch.Current()); break;
          // The exception names the service interface and the requested method, so the caller sees
          // which lookup failed.
          default: throw new global::System.MissingMethodException(typeof(global::Zensario.Library.Model.ISystemService).FullName, methodName);
        }
      }
    }

    /// <summary>
    /// A server stub corresponding with a function declared in an IDL interface.
    /// A <c>ServerStub</c> implementation calls a method in its wrapped <see cref="IDispatchStub"/>,
    /// returning the built response message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ServerStub : global::NClassify.Library.IServerStub {
      /// <summary>
      /// Cleared on the first Dispose, so the wrapped stub is disposed only once.
      /// </summary>
      private bool _dispose;
      private readonly global::NClassify.Library.IDispatchStub _dispatch;

      /// <param name="dispatch">
      ///   A <see cref="global::Zensario.Library.Model.ISystemService"/> instance which serves as the
      ///   underlying dispatch for service calls.
      /// </param>
      /// <exception cref="global::System.ArgumentNullException">
      ///   If <paramref name="dispatch"/> is <c>null</c>.
      /// </exception>
      public ServerStub(global::Zensario.Library.Model.ISystemService dispatch) : this(new Dispatch(dispatch), true) { }

      /// <param name="dispatch">A <see cref="global::Zensario.Library.Model.ISystemService"/> instance.</param>
      /// <param name="dispose">
      ///   A value indicating whether the <paramref name="dispatch"/> instance,
      ///   if disposable, should be disposed by this instance.
      /// </param>
      /// <exception cref="global::System.ArgumentNullException">
      ///   If <paramref name="dispatch"/> is <c>null</c>.
      /// </exception>
      public ServerStub(global::Zensario.Library.Model.ISystemService dispatch, bool dispose) : this(new Dispatch(dispatch), dispose) { }

      /// <param name="dispatch">A <see cref="global::NClassify.Library.IDispatchStub"/> instance.</param>
      /// <exception cref="global::System.ArgumentNullException">
      ///   If <paramref name="dispatch"/> is <c>null</c>.
      /// </exception>
      public ServerStub(global::NClassify.Library.IDispatchStub dispatch) : this(dispatch, true) { }

      /// <param name="dispatch">A <see cref="global::NClassify.Library.IDispatchStub"/> instance.</param>
      /// <param name="dispose">
      ///   A value indicating whether the <paramref name="dispatch"/> instance
      ///   should be disposed by this instance.
      /// </param>
      /// <exception cref="global::System.ArgumentNullException">
      ///   If <paramref name="dispatch"/> is <c>null</c>.
      /// </exception>
      public ServerStub(global::NClassify.Library.IDispatchStub dispatch, bool dispose) {
        if (dispatch == null) {
          throw new global::System.ArgumentNullException("dispatch");
        }
        _dispatch = dispatch;
        _dispose = dispose;
      }

      /// <summary>
      /// If <paramref name="dispose"/> was <c>true</c> on instantiation, this instance's dispose
      /// method will call the wrapped <see cref="IDispatchStub"/> instance's <see cref="Dispose"/> method.
      /// </summary>
      /// <remarks>
      /// This method only disposes the wrapped instance once.
      /// Successive calls will have no effect.
      /// </remarks>
      public void Dispose() {
        if (_dispose) {
          // The flag is cleared first, so the wrapped stub is disposed at most once however often
          // this runs.
          _dispose = false;
          _dispatch.Dispose();
        }
      }

      /// <param name="methodName">The IDL name of the method to call.</param>
      /// <param name="readInput">An action to read input from a coded input object.</param>
      /// <returns>A response message object.</returns>
      /// <exception cref="global::System.MissingMethodException">
      ///   If <paramref name="methodName"/> is not a declared method name.
      /// </exception>
      public global::NClassify.Library.IMessage CallMethod(string methodName, global::System.Action<IBuilder> readInput) {
        SystemResponse response;
        // Uses the same lookup as Dispatch.CallMethod, so both reject the same names. Keep the two
        // name arrays identical and in the same ordinal order.
        switch (global::System.Array.BinarySearch(new string[] { "current" }, methodName, global::System.StringComparer.Ordinal)) {
          case 0:
            response = new SystemResponse();
            // The name is passed on unchanged, and the wrapped stub fills this new response before
            // it is returned.
            _dispatch.CallMethod(methodName, global::NClassify.Library.EmptyMessage.DefaultInstance, response);
            return response;
          default: throw new global::System.MissingMethodException(typeof(global::Zensario.Library.Model.ISystemService).FullName, methodName);
        }
      }
    }
  }
}

#endregion

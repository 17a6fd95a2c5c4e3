/*
 * Declares the callback calls: Create turns a CallbackRequest into a CallbackIdentity, and that
 * same identity type is what ResendToken and Delete take back.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ICallbackService {
        CallbackIdentity Create(CallbackRequest callbackRequest);
        void Verify(CallbackVerifyRequest callbackVerifyRequest);
        void ResendToken(CallbackIdentity callbackIdentity);
        CallbacksResponse List(CallbacksRequest callbacksRequest);
        void Delete(CallbackIdentity callbackIdentity);
    }
}

/*
 * Message contract pairing a ReferenceId string with a GatewayName string, each beside its Has
 * getter; IPaymentUpdate carries one as its GatewayTransaction.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IGatewayTransaction : IMessage, ICloneable, IValidate {
        bool HasReferenceId { get; }
        string ReferenceId { get; }
        bool HasGatewayName { get; }
        string GatewayName { get; }
    }
}

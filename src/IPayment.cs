/*
 * Payment message contract exposing only a ClientId beside its HasClientId getter;
 * IPaymentRequest, IPaymentResponse and IPayments carry it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPayment : IMessage, ICloneable, IValidate {
        bool HasClientId { get; }
        ClientId ClientId { get; }
    }
}

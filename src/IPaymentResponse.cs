/*
 * Wraps one Payment beside its HasPayment getter; the payment service's Get returns it for a
 * PaymentIdentity.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPaymentResponse : IMessage, ICloneable, IValidate {
        bool HasPayment { get; }
        Payment Payment { get; }
    }
}

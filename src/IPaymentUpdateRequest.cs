/*
 * Wraps one PaymentUpdate under the property name Payment, beside its HasPayment getter; the
 * payment service's Update takes it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPaymentUpdateRequest : IMessage, ICloneable, IValidate {
        bool HasPayment { get; }
        PaymentUpdate Payment { get; }
    }
}

/*
 * Wraps one Payment beside its HasPayment getter; the payment service takes it only for Create,
 * not for Update.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPaymentRequest : IMessage, ICloneable, IValidate {
        bool HasPayment { get; }
        Payment Payment { get; }
    }
}

/*
 * Carries one PaymentId beside its HasPaymentId getter; payment Create returns it, and Get and
 * Delete take it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPaymentIdentity : IMessage, ICloneable, IValidate {
        bool HasPaymentId { get; }
        PaymentId PaymentId { get; }
    }
}

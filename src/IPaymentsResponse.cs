/*
 * Wraps the Payments collection beside its HasPayments getter; the payment service's List returns
 * it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPaymentsResponse : IMessage, ICloneable, IValidate {
        bool HasPayments { get; }
        Payments Payments { get; }
    }
}

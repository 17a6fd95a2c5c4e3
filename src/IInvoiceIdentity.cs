/*
 * Carries one InvoiceId beside its Has getter; invoice Create returns it, and Get, Delete and
 * SendBySnailMail take it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoiceIdentity : IMessage, ICloneable, IValidate {
        bool HasInvoiceId { get; }
        InvoiceId InvoiceId { get; }
    }
}

/*
 * Wraps one Invoice beside its HasInvoice getter; the invoice service's Get returns it for an
 * InvoiceIdentity.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoiceResponse : IMessage, ICloneable, IValidate {
        bool HasInvoice { get; }
        Invoice Invoice { get; }
    }
}

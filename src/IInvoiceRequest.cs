/*
 * Wraps one Invoice beside its HasInvoice getter; the invoice service takes it as input for both
 * Create and Update.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoiceRequest : IMessage, ICloneable, IValidate {
        bool HasInvoice { get; }
        Invoice Invoice { get; }
    }
}

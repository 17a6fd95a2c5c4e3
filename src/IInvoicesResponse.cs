/*
 * Wraps the Invoices collection beside its HasInvoices getter; the invoice service's List returns
 * it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoicesResponse : IMessage, ICloneable, IValidate {
        bool HasInvoices { get; }
        Invoices Invoices { get; }
    }
}

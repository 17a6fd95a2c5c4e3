/*
 * Exposes a getter-only IList of Invoice objects; IInvoicesResponse wraps it as its Invoices
 * value.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoices : IMessage, ICloneable, IValidate {
        IList<Invoice> InvoiceList { get; }
    }
}

/*
 * Pairs an InvoiceId with a LineItems collection, each beside a Has getter; the invoice service
 * takes it for LinesAdd and LinesUpdate.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoiceLines : IMessage, ICloneable, IValidate {
        bool HasInvoiceId { get; }
        InvoiceId InvoiceId { get; }
        bool HasLines { get; }
        LineItems Lines { get; }
    }
}

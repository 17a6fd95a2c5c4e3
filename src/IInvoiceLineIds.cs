/*
 * Pairs an InvoiceId with a getter-only IList of LineId values; the invoice service's LinesAdd
 * returns it and LinesDelete takes it as input.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoiceLineIds : IMessage, ICloneable, IValidate {
        bool HasInvoiceId { get; }
        InvoiceId InvoiceId { get; }
        IList<LineId> LineIdList { get; }
    }
}

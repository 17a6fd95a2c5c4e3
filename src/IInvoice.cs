/*
 * Read-only invoice message carrying its InvoiceId, a Date, the outstanding amount as a double, a
 * ReturnUri string, a RecurringId and an Updated timestamp, each beside a Has getter. IInvoices
 * lists these, and IInvoiceRequest and IInvoiceResponse each wrap one.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoice : IMessage, ICloneable, IValidate {
        bool HasInvoiceId { get; }
        InvoiceId InvoiceId { get; }
        bool HasDate { get; }
        DateTime Date { get; }
        bool HasAmountOutstanding { get; }
        double AmountOutstanding { get; }
        bool HasReturnUri { get; }
        string ReturnUri { get; }
        bool HasRecurringId { get; }
        RecurringId RecurringId { get; }
        bool HasUpdated { get; }
        DateTime Updated { get; }
    }
}

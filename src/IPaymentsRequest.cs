/*
 * Filter for listing payments by client, invoice, a DateFrom/DateTo window and an
 * UpdatedFrom/UpdatedTo window, each value beside its own Has getter. The payment service's List
 * takes it and returns a PaymentsResponse.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPaymentsRequest : IMessage, ICloneable, IValidate {
        bool HasClientId { get; }
        ClientId ClientId { get; }
        bool HasInvoiceId { get; }
        InvoiceId InvoiceId { get; }
        bool HasDateFrom { get; }
        DateTime DateFrom { get; }
        bool HasDateTo { get; }
        DateTime DateTo { get; }
        bool HasUpdatedFrom { get; }
        DateTime UpdatedFrom { get; }
        bool HasUpdatedTo { get; }
        DateTime UpdatedTo { get; }
    }
}

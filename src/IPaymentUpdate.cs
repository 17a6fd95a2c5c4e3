/*
 * Fuller payment shape used for updates. It carries payment and invoice ids, a date, an amount
 * with its CurrencyCode, a type, notes, an Updated timestamp and a gateway transaction, each
 * beside a Has getter. IPaymentUpdateRequest wraps it for the payment service's Update.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPaymentUpdate : IMessage, ICloneable, IValidate {
        bool HasPaymentId { get; }
        PaymentId PaymentId { get; }
        bool HasInvoiceId { get; }
        InvoiceId InvoiceId { get; }
        bool HasDate { get; }
        DateTime Date { get; }
        bool HasAmount { get; }
        double Amount { get; }
        bool HasCurrencyCode { get; }
        CurrencyCode CurrencyCode { get; }
        bool HasType { get; }
        string Type { get; }
        bool HasNotes { get; }
        string Notes { get; }
        bool HasUpdated { get; }
        DateTime Updated { get; }
        /// <summary>
        /// This is a nested message carrying the gateway's reference id and name, not a flat
        /// string.
        /// </summary>
        bool HasGatewayTransaction { get; }
        GatewayTransaction GatewayTransaction { get; }
    }
}

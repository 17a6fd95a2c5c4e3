/*
 * Invoice operations over the message types. Create yields an InvoiceIdentity, which Get, Delete
 * and SendBySnailMail then take. Update reuses InvoiceRequest, List filters with InvoicesRequest,
 * and SendByEmail adds a subject and message to the target invoice.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoiceService {
        InvoiceIdentity Create(InvoiceRequest invoiceRequest);
        void Update(InvoiceRequest invoiceRequest);
        InvoiceResponse Get(InvoiceIdentity invoiceIdentity);
        void Delete(InvoiceIdentity invoiceIdentity);
        InvoicesResponse List(InvoicesRequest invoicesRequest);
        void SendByEmail(InvoiceEmailRequest invoiceEmailRequest);
        void SendBySnailMail(InvoiceIdentity invoiceIdentity);
        /// <summary>
        /// Adding lines returns their LineId list bundled with the InvoiceId, which is the same
        /// shape LinesDelete expects.
        /// </summary>
        InvoiceLineIds LinesAdd(InvoiceLines invoiceLines);
        void LinesUpdate(InvoiceLines invoiceLines);
        void LinesDelete(InvoiceLineIds invoiceLineIds);
    }
}

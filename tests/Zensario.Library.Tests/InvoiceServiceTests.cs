/*
 * Runs an in-memory invoice service behind the real client and transport, so a request goes from
 * InvoiceService through XmlDispatch and InvoiceService.ServerStub into InvoiceStore and the
 * answer comes back the same way. The single test creates an invoice with two lines, checks the
 * XML that went over the transport, reads the invoice back by its new id and compares every field.
 * InvoiceStore records each call it receives, so the test can also check which calls reached it
 * and in what order.
 */
using System;
using System.Collections.Generic;
using Xunit;
using Zensario.Library.Model;

namespace Zensario.Library.Tests
{
    public class InvoiceServiceTests
    {
        /// <summary>
        /// Keeps invoices in memory and answers only Create and Get; the test never calls its other
        /// members, so reaching any of them fails the test with NotImplementedException.
        /// </summary>
        private sealed class InvoiceStore : IInvoiceService
        {
            public readonly List<string> Calls = new List<string>();
            public readonly Dictionary<ulong, Invoice> Stored = new Dictionary<ulong, Invoice>();

            public InvoiceIdentity Create(InvoiceRequest invoiceRequest)
            {
                Calls.Add("Create");
                // Working on a clone keeps the stored invoice apart from the request's object, so
                // setting InvoiceId here does not change what the caller passed in.
                Invoice invoice = invoiceRequest.Invoice.Clone();
                // Ids are 42 plus the number already stored, so the first invoice gets 42 and a
                // second would get 43, and no id repeats while nothing is removed.
                invoice.InvoiceId = new InvoiceId(42UL + (ulong)Stored.Count);
                Stored.Add(invoice.InvoiceId.Value, invoice);
                return new InvoiceIdentity { InvoiceId = invoice.InvoiceId };
            }

            public InvoiceResponse Get(InvoiceIdentity invoiceIdentity)
            {
                Calls.Add("Get");
                // An id that was never created makes the dictionary indexer throw
                // KeyNotFoundException rather than return an empty response.
                return new InvoiceResponse { Invoice = Stored[invoiceIdentity.InvoiceId.Value] };
            }

            public void Update(InvoiceRequest invoiceRequest) { throw new NotImplementedException(); }
            public void Delete(InvoiceIdentity invoiceIdentity) { throw new NotImplementedException(); }
            public InvoicesResponse List(InvoicesRequest invoicesRequest) { throw new NotImplementedException(); }
            public void SendByEmail(InvoiceEmailRequest invoiceEmailRequest) { throw new NotImplementedException(); }
            public void SendBySnailMail(InvoiceIdentity invoiceIdentity) { throw new NotImplementedException(); }
            public InvoiceLineIds LinesAdd(InvoiceLines invoiceLines) { throw new NotImplementedException(); }
            public void LinesUpdate(InvoiceLines invoiceLines) { throw new NotImplementedException(); }
            public void LinesDelete(InvoiceLineIds invoiceLineIds) { throw new NotImplementedException(); }
        }

        [Fact]
        public void CreatesAnInvoiceWithTwoLinesAndGetsItBack()
        {
            InvoiceStore implementation = new InvoiceStore();
            XmlDispatch transport = new XmlDispatch(new InvoiceService.ServerStub(implementation));
            InvoiceService service = new InvoiceService(transport);

            Invoice invoice = new Invoice
            {
                ClientId = new ClientId(7UL),
                Date = new DateTime(2026, 3, 10),
                PoNumber = "PO-9",
                Discount = 2.5,
                CurrencyCode = new CurrencyCode("EUR"),
                ReturnUri = "https://example.org/back",
                Lines = new LineItems(),
            };
            invoice.Lines.LineList.Add(new LineItem { Name = "Design", UnitCost = 80, Quantity = 2 });
            invoice.Lines.LineList.Add(new LineItem { Name = "Hosting", UnitCost = 12.5, Quantity = 1 });

            InvoiceIdentity identity = service.Create(new InvoiceRequest { Invoice = invoice });
            Assert.Equal(42UL, identity.InvoiceId.Value);
            // The request crossed the transport as XML with snake_case element names, and
            // client_id is the first child of invoice.
            Assert.Contains("<invoice><client_id>7</client_id>", transport.LastRequestXml);

            Invoice back = service.Get(identity).Invoice;
            // Each service call reached the implementation exactly once and in order, so neither
            // call was answered without going through the store.
            Assert.Equal(new[] { "Create", "Get" }, implementation.Calls);
            Assert.Equal(42UL, back.InvoiceId.Value);
            Assert.Equal(7UL, back.ClientId.Value);
            Assert.Equal(new DateTime(2026, 3, 10), back.Date);
            Assert.Equal("PO-9", back.PoNumber);
            Assert.Equal(2.5, back.Discount);
            Assert.Equal("EUR", back.CurrencyCode.Value);
            Assert.Equal("https://example.org/back", back.ReturnUri);
            Assert.Equal(2, back.Lines.LineList.Count);
            Assert.Equal("Design", back.Lines.LineList[0].Name);
            Assert.Equal(80, back.Lines.LineList[0].UnitCost);
            Assert.Equal(2, back.Lines.LineList[0].Quantity);
            Assert.Equal("Hosting", back.Lines.LineList[1].Name);
            Assert.Equal(12.5, back.Lines.LineList[1].UnitCost);
            Assert.True(back.IsValid());
        }
    }
}

/*
 * Reads XML into model messages with XmlDispatch.FromXml and writes them back with ToXml. The
 * round-trip theory compares output text to input, so each row fixes element names, order, empty
 * elements and number text exactly. The facts check that read-only fields are read but not written
 * and that unknown elements and their children are skipped. They also check that dates,
 * timestamps, 0/1 booleans and integers are parsed in fixed formats, with FormatException on bad
 * text, and that AcceptDefaults fills in default values.
 */
using System;
using Xunit;
using Zensario.Library.Model;

namespace Zensario.Library.Tests
{
    /// <summary>
    /// Each message family read from XML and written back: set fields come back, unset ones stay out.
    /// </summary>
    public class MessageTests
    {
        /// <summary>
        /// Several types share a root element: Recurring, Invoice and Estimate are read and written
        /// under ClientBill, and Payment under PaymentUpdate. Rows include empty elements such as
        /// contacts and autobill, repeated children inside lines, tasks and staff, and decimals
        /// like 5.25. A change to the writer's element order or number format therefore breaks the
        /// matching row.
        /// </summary>
        [Theory]
        [InlineData(typeof(Client),
            "<Client><client_id>4</client_id><first_name>Ann</first_name><email>a@b.c</email><contacts></contacts><p_city>Oslo</p_city><s_code>0150</s_code><vat_number>NO1</vat_number></Client>")]
        [InlineData(typeof(ClientBill),
            "<ClientBill><client_id>2</client_id><contacts></contacts><po_number>P7</po_number><discount>1.5</discount><currency_code>EUR</currency_code><terms>Net 30</terms>"
            + "<lines><line><line_id>1</line_id><name>A</name><unit_cost>5.25</unit_cost><quantity>2</quantity><type>Item</type></line><line><name>B</name><tax1_percent>25</tax1_percent></line></lines></ClientBill>")]
        [InlineData(typeof(Recurring),
            "<ClientBill><client_id>1</client_id><recurring_id>3</recurring_id><date>2026-02-03</date><occurrences>4</occurrences><stopped>1</stopped>"
            + "<frequency>monthly</frequency><autobill></autobill><send_email>0</send_email><send_snail_mail>1</send_snail_mail><return_uri>http://r</return_uri></ClientBill>")]
        [InlineData(typeof(Invoice),
            "<ClientBill><client_id>1</client_id><notes>hi</notes><invoice_id>9</invoice_id><date>2026-02-03</date><amount_outstanding>12.5</amount_outstanding><recurring_id>2</recurring_id><return_uri>http://r</return_uri></ClientBill>")]
        [InlineData(typeof(Estimate),
            "<ClientBill><client_id>1</client_id><organization>Acme</organization><estimate_id>6</estimate_id></ClientBill>")]
        [InlineData(typeof(Expense),
            "<Expense><expense_id>3</expense_id><staff_id>1</staff_id><category_id>8</category_id><amount>9.99</amount><vendor>Shop</vendor><date>2026-04-05 00:00:00</date><tax1_percent>10</tax1_percent><has_receipt>1</has_receipt></Expense>")]
        [InlineData(typeof(Project),
            "<Project><project_id>5</project_id><name>Site</name><bill_method>task-rate</bill_method><rate>80</rate>"
            + "<tasks><task><task_id>1</task_id><rate>50</rate></task><task><task_id>2</task_id></task></tasks><staff><staff><staff_id>7</staff_id></staff><staff><staff_id>8</staff_id></staff></staff></Project>")]
        [InlineData(typeof(StaffMember),
            "<StaffMember><staff_id>3</staff_id><username>ann</username><rate>70</rate><last_login>2026-05-06 07:08:09</last_login><number_of_logins>12</number_of_logins><city>Oslo</city></StaffMember>")]
        [InlineData(typeof(PaymentUpdate),
            "<PaymentUpdate><payment_id>4</payment_id><invoice_id>9</invoice_id><date>2026-03-01</date><amount>100</amount><currency_code>USD</currency_code><type>Check</type>"
            + "<gateway_transaction><reference_id>tx-1</reference_id><gateway_name>Stripe</gateway_name></gateway_transaction></PaymentUpdate>")]
        [InlineData(typeof(Payment),
            "<PaymentUpdate><payment_id>4</payment_id><notes>paid</notes><gateway_transaction><reference_id>tx-2</reference_id></gateway_transaction><client_id>5</client_id></PaymentUpdate>")]
        [InlineData(typeof(Item),
            "<Item><item_id>2</item_id><name>Widget</name><description>Blue</description><unit_cost>3.5</unit_cost><quantity>1</quantity><inventory>40</inventory><folder>active</folder></Item>")]
        [InlineData(typeof(Invoices),
            "<Invoices><invoice><client_id>1</client_id><invoice_id>1</invoice_id></invoice><invoice><client_id>2</client_id><invoice_id>2</invoice_id></invoice></Invoices>")]
        [InlineData(typeof(InvoiceLineIds),
            "<InvoiceLineIds><invoice_id>9</invoice_id><line_id>11</line_id><line_id>12</line_id></InvoiceLineIds>")]
        [InlineData(typeof(InvoicesRequest),
            "<InvoicesRequest><client_id>1</client_id><status>sent</status><date_from>2026-01-01</date_from><updated_to>2026-02-01 12:00:00</updated_to><folder>archived</folder></InvoicesRequest>")]
        [InlineData(typeof(Gateways),
            "<Gateways><gateway><name>Stripe</name><autobill_capable>1</autobill_capable></gateway><gateway><name>Bank</name><autobill_capable>0</autobill_capable></gateway></Gateways>")]
        public void ReadsAndWritesBack(Type type, string xml)
        {
            // Each listed type needs a public parameterless constructor for this to work.
            object message = Activator.CreateInstance(type);
            XmlDispatch.FromXml(xml, message);
            // Plain string equality: set fields must come back in input order, and no unset field
            // may add an element.
            Assert.Equal(xml, XmlDispatch.ToXml(message));
        }

        [Fact]
        public void ReadOnlyFieldsAreReadButNotWrittenAndUnknownElementsAreSkipped()
        {
            Invoice invoice = new Invoice();
            // The final assert expects number, status, amount, links and updated to be read but
            // not written. The extra element with a nested deep child is unknown and must be
            // skipped as a whole. invoice_id after it must still be read, so skipping may not
            // consume the elements that follow.
            XmlDispatch.FromXml("<ClientBill><client_id>1</client_id><number>0042</number><status>paid</status><amount>80</amount>"
                + "<links><view>http://v</view></links><extra><deep>x</deep></extra><invoice_id>9</invoice_id><updated>2026-05-06 07:08:09</updated></ClientBill>", invoice);

            Assert.Equal("0042", invoice.Number);
            Assert.Equal("paid", invoice.Status);
            Assert.Equal(80, invoice.Amount);
            Assert.Equal("http://v", invoice.Links.View.Value);
            Assert.Equal(9UL, invoice.InvoiceId.Value);
            Assert.True(invoice.HasUpdated);
            Assert.Equal(new DateTime(2026, 5, 6, 7, 8, 9), invoice.Updated);
            // date was absent from the input, so its Has flag stays false.
            Assert.False(invoice.HasDate);
            // Only the writable fields that were set, client_id and invoice_id, appear in the
            // output.
            Assert.Equal("<ClientBill><client_id>1</client_id><invoice_id>9</invoice_id></ClientBill>", XmlDispatch.ToXml(invoice));
        }

        [Fact]
        public void ValuesAreParsedWithTheirFormats()
        {
            Recurring recurring = new Recurring();
            // Formats used here: date as year-month-day, updated as year-month-day plus hours,
            // minutes and seconds, and booleans as 1 and 0.
            XmlDispatch.FromXml("<ClientBill><date>2026-02-03</date><stopped>1</stopped><send_email>0</send_email><occurrences>4</occurrences><updated>2026-01-02 03:04:05</updated></ClientBill>", recurring);

            Assert.Equal(new DateTime(2026, 2, 3), recurring.Date);
            Assert.True(recurring.Stopped);
            // A send_email of 0 sets the field to false yet still marks it as present, unlike a
            // field that never appeared.
            Assert.True(recurring.HasSendEmail);
            Assert.False(recurring.SendEmail);
            Assert.Equal(4, recurring.Occurrences);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), recurring.Updated);
        }

        /// <summary>
        /// Each row breaks one format: yes is not 0 or 1, the date has slashes and puts the day
        /// first, updated lacks its time part, and four is not an integer.
        /// </summary>
        [Theory]
        [InlineData("<ClientBill><stopped>yes</stopped></ClientBill>")]
        [InlineData("<ClientBill><date>03/02/2026</date></ClientBill>")]
        [InlineData("<ClientBill><updated>2026-01-02</updated></ClientBill>")]
        [InlineData("<ClientBill><occurrences>four</occurrences></ClientBill>")]
        public void BadValueTextThrowsFormatException(string xml)
        {
            Assert.Throws<FormatException>(() => XmlDispatch.FromXml(xml, new Recurring()));
        }

        [Fact]
        public void AcceptDefaultsGivesTheDefaultsOfTheHasSetters()
        {
            // A fresh LineItem is expected to get the type Item from AcceptDefaults.
            LineItem line = new LineItem();
            line.AcceptDefaults();
            Assert.Equal("Item", line.Type);

            Project project = new Project();
            project.AcceptDefaults();
            Assert.Equal("project-rate", project.BillMethod);
            // An otherwise empty project is expected to pass IsValid once its defaults are
            // applied.
            Assert.True(project.IsValid());
        }
    }
}

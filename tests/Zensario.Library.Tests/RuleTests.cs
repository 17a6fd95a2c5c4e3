/*
 * Checks the rules every generated message follows: GetBrokenRules reports each failed field check
 * under that field's enum value, and nested messages pass their errors up to the parent field.
 * Read-only messages reject every setter and list change, while Clone, AsReadOnly and the copy
 * constructor all make deep copies. MergeFrom fills in fields and appends list items, and it
 * accepts only a message of the same type. Most checks go through BrokenRules, which also confirms
 * that the count GetBrokenRules returns matches the errors it reported.
 */
using System;
using System.Collections.Generic;
using NClassify.Library;
using Xunit;
using Zensario.Library.Model;

namespace Zensario.Library.Tests
{
    /// <summary>
    /// The message rules: validation, read-only messages, deep copies and merging.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Passes errors.Add as the callback, so each broken rule is collected in order, and
        /// asserts the returned count equals the callbacks made; a message whose count and
        /// callbacks disagree fails every test that uses this helper.
        /// </summary>
        private static List<ValidationError> BrokenRules(IValidate message)
        {
            List<ValidationError> errors = new List<ValidationError>();
            Assert.Equal(message.GetBrokenRules(errors.Add), errors.Count);
            return errors;
        }

        [Fact]
        public void MissingRequiredValueIsReportedUnderItsField()
        {
            // A new Invoice has nothing set, yet only ClientId is reported, and that error is
            // keyed by ClientBill's field enum, not Invoice's.
            ValidationError error = Assert.Single(BrokenRules(new Invoice()));
            Assert.Equal(ClientBill.TypeFields.ClientId, error.Field);
            Assert.Equal("The required field ClientId is missing.", error.Message);
        }

        [Fact]
        public void NestedErrorsReachTheParentUnderItsField()
        {
            // Worked case: InvoiceId is present but empty, so its required Value is missing, and
            // the one line has Quantity -1, below its bound of 0. That gives two errors, InvoiceId
            // first and Lines second, and the Lines message wraps the line's own message.
            Invoice invoice = new Invoice { ClientId = new ClientId(1UL), InvoiceId = new InvoiceId(), Lines = new LineItems() };
            invoice.Lines.LineList.Add(new LineItem { Quantity = -1 });

            List<ValidationError> errors = BrokenRules(invoice);

            Assert.Equal(2, errors.Count);
            Assert.Equal(Invoice.TypeFields.InvoiceId, errors[0].Field);
            Assert.Contains("The required field Value is missing.", errors[0].Message);
            Assert.Equal(ClientBill.TypeFields.Lines, errors[1].Field);
            Assert.Contains("The field Line is not valid", errors[1].Message);
            Assert.Contains("The field Quantity must be greater than or equal to 0.", errors[1].Message);
        }

        [Fact]
        public void ProjectBillMethodMustBeOneOfItsList()
        {
            // "hourly" is not in the allowed list, so there is exactly one error; after changing
            // to "flat-rate" the project is valid.
            Project project = new Project { Name = "Site", BillMethod = "hourly" };

            ValidationError error = Assert.Single(BrokenRules(project));
            Assert.Equal(Project.TypeFields.BillMethod, error.Field);
            Assert.Equal("The field BillMethod must be one of: task-rate, flat-rate, project-rate, staff-rate.", error.Message);

            project.BillMethod = "flat-rate";
            Assert.True(project.IsValid());
        }

        [Fact]
        public void AssertValidThrowsTheFirstBrokenRule()
        {
            // AssertValid throws InvalidOperationException carrying the first broken rule's
            // message; a valid project returns without throwing.
            InvalidOperationException thrown = Assert.Throws<InvalidOperationException>(() => new Project().AssertValid());
            Assert.Equal("The required field Name is missing.", thrown.Message);
            new Project { Name = "Site", BillMethod = "task-rate" }.AssertValid();
        }

        [Fact]
        public void AnIdBelowOneBreaksItsBound()
        {
            // Each id type rejects zero because its Value must be at least 1. One passes, and an
            // id with no Value fails because Value is required.
            IValidate[] zeroIds =
            {
                new CategoryId(0UL), new ClientId(0UL), new EstimateId(0UL), new ExpenseId(0UL), new InvoiceId(0UL),
                new ItemId(0UL), new LineId(0UL), new PaymentId(0UL), new ProjectId(0UL), new RecurringId(0UL),
                new StaffId(0UL), new TaskId(0UL), new TaxId(0UL), new TimeEntryId(0UL),
            };
            foreach (IValidate id in zeroIds)
                Assert.Equal("The field Value must be greater than or equal to 1.", Assert.Single(BrokenRules(id)).Message);
            Assert.Throws<InvalidOperationException>(() => new InvoiceId(0UL).AssertValid());
            Assert.True(new InvoiceId(1UL).IsValid());
            Assert.False(new InvoiceId().IsValid());
        }

        [Fact]
        public void RequiredIdsAreCheckedAgainstTheirBound()
        {
            ValidationError error = Assert.Single(BrokenRules(new Invoice { ClientId = new ClientId(0UL) }));
            Assert.Equal(ClientBill.TypeFields.ClientId, error.Field);
            // A nested error reaches the parent as "The field X is not valid: " followed by the
            // child's message.
            Assert.Equal("The field ClientId is not valid: The field Value must be greater than or equal to 1.", error.Message);

            List<ValidationError> errors = BrokenRules(new Expense { StaffId = new StaffId(0UL), CategoryId = new CategoryId(0UL) });
            // The errors come in field order, StaffId before CategoryId, whatever order the
            // initializer used.
            Assert.Equal(new Enum[] { Expense.TypeFields.StaffId, Expense.TypeFields.CategoryId }, errors.ConvertAll(e => e.Field));
        }

        [Fact]
        public void ReadOnlyMessagesRefuseEverySetter()
        {
            Invoice invoice = new Invoice { ReturnUri = "x", Lines = new LineItems() };
            invoice.Lines.LineList.Add(new LineItem { Name = "a" });
            Invoices list = new Invoices();
            list.InvoiceList.Add(invoice);
            // Freezing the list also freezes the invoice and its lines inside it: scalar setters
            // and Has flags throw InvalidOperationException, and list changes throw
            // NotSupportedException. DefaultInstance objects, including nested defaults, are
            // frozen too, and merging into one is refused.
            list.MakeReadOnly();

            Assert.Throws<InvalidOperationException>(() => invoice.ReturnUri = "y");
            Assert.Throws<InvalidOperationException>(() => invoice.HasReturnUri = false);
            Assert.Throws<InvalidOperationException>(() => invoice.PoNumber = "y");
            Assert.Throws<InvalidOperationException>(() => invoice.Lines.LineList[0].Name = "b");
            Assert.Throws<NotSupportedException>(() => invoice.Lines.LineList.Add(new LineItem()));
            Assert.Throws<NotSupportedException>(() => list.InvoiceList.Clear());
            Assert.Throws<InvalidOperationException>(() => Invoice.DefaultInstance.Date = DateTime.Today);
            Assert.Throws<InvalidOperationException>(() => PaymentUpdate.DefaultInstance.GatewayTransaction.GatewayName = "g");
            Assert.Throws<NotSupportedException>(() => LineItems.DefaultInstance.LineList.Add(new LineItem()));
            Assert.Throws<InvalidOperationException>(() => Invoice.DefaultInstance.MergeFrom(new Invoice { Notes = "n" }));
        }

        [Fact]
        public void AsReadOnlyLeavesTheOriginalWritable()
        {
            Gateways gateways = new Gateways();
            gateways.GatewayList.Add(new Gateway { Name = "Stripe" });

            // AsReadOnly returns a frozen deep copy: later edits to the original, renaming a
            // gateway or adding one, do not reach it, and calling AsReadOnly on the frozen copy
            // returns that same object.
            IGateways frozen = gateways.AsReadOnly();

            Assert.NotSame(gateways, frozen);
            Assert.Throws<InvalidOperationException>(() => frozen.GatewayList[0].Name = "x");
            gateways.GatewayList[0].Name = "Bank";
            gateways.GatewayList.Add(new Gateway());
            Assert.Equal("Stripe", frozen.GatewayList[0].Name);
            Assert.Single(frozen.GatewayList);
            Assert.Same(frozen, ((Gateways)frozen).AsReadOnly());
        }

        [Fact]
        public void CloneOfAReadOnlyMessageIsWritable()
        {
            // A clone of a read-only message, default instances included, is writable all the way
            // down.
            Links.DefaultInstance.Clone().View = new Url("v");
            StaffMember.DefaultInstance.Clone().FirstName = "Ann";
            LineItem line = new LineItem { Name = "a" };
            line.MakeReadOnly();
            line.Clone().Name = "b";

            Invoice frozen = new Invoice { Lines = new LineItems() };
            frozen.Lines.LineList.Add(new LineItem { Name = "a" });
            frozen.MakeReadOnly();
            Invoice copy = frozen.Clone();
            copy.ReturnUri = "r";
            copy.Links.View = new Url("v");
            copy.Lines.LineList[0].Name = "c";
            copy.Lines.LineList.Add(new LineItem());
            // The copy constructor also yields a writable deep copy of a frozen message.
            new Invoice(frozen).Lines.LineList[0].Name = "e";

            // None of the edits to the copies reached frozen: it still refuses setters, has no
            // View and keeps its single line "a".
            Assert.Throws<InvalidOperationException>(() => frozen.Links.View = new Url("x"));
            Assert.False(frozen.Links.HasView);
            Assert.Equal("a", Assert.Single(frozen.Lines.LineList).Name);
        }

        [Fact]
        public void CloneAndCopyConstructorAreDeep()
        {
            Payment payment = new Payment { ClientId = new ClientId(5UL), GatewayTransaction = new GatewayTransaction { ReferenceId = "r1" } };
            Payments original = new Payments();
            original.PaymentList.Add(payment);

            // Clone and the copy constructor each copy the list and every nested message, so
            // changes to either copy leave the original and each other untouched.
            Payments clone = original.Clone();
            Payments copy = new Payments(original);
            clone.PaymentList[0].GatewayTransaction.ReferenceId = "r2";
            clone.PaymentList.Add(new Payment());
            copy.PaymentList[0].ClientId = new ClientId(6UL);

            Assert.Single(original.PaymentList);
            Assert.Equal("r1", payment.GatewayTransaction.ReferenceId);
            Assert.Equal(5UL, payment.ClientId.Value);
            Assert.Equal("r1", copy.PaymentList[0].GatewayTransaction.ReferenceId);
        }

        [Fact]
        public void MergeFromAddsFieldsAndAppendsListItems()
        {
            InvoiceLineIds target = new InvoiceLineIds();
            target.LineIdList.Add(new LineId(1UL));
            InvoiceLineIds other = new InvoiceLineIds { InvoiceId = new InvoiceId(9UL) };
            other.LineIdList.Add(new LineId(2UL));

            // Merging sets InvoiceId, which the target lacks, and appends other's ids after the
            // target's own, so [1] merged with [2] gives [1, 2].
            target.MergeFrom((IMessage)other);

            Assert.Equal(9UL, target.InvoiceId.Value);
            Assert.Equal(new[] { new LineId(1UL), new LineId(2UL) }, target.LineIdList);
        }

        [Fact]
        public void MergeFromAMessageOfAnotherTypeThrows()
        {
            // MergeFrom(IMessage) throws ArgumentException for any other message type, even when
            // its fields look similar.
            Assert.Throws<ArgumentException>(() => new InvoiceIdentity().MergeFrom(new ItemIdentity { ItemId = new ItemId(1UL) }));
            Assert.Throws<ArgumentException>(() => new Invoice().MergeFrom(new Item()));
            Assert.Throws<ArgumentException>(() => new Client().MergeFrom(new Links()));
        }
    }
}

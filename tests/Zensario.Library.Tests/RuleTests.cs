using System;
using System.Collections.Generic;
using NClassify.Library;
using Xunit;
using Zensario.Library.Model;

namespace Zensario.Library.Tests
{
    /// <summary>
    /// The rules the jobs rest on: validation, read-only messages, deep copies and merging.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// GetBrokenRules both returns a count and reports each error through the callback. The
        /// helper asserts that the two agree.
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
            // Only ClientId is required on an empty Invoice. The field is named through
            // ClientBill.TypeFields, because the base type declares it.
            ValidationError error = Assert.Single(BrokenRules(new Invoice()));
            Assert.Equal(ClientBill.TypeFields.ClientId, error.Field);
            Assert.Equal("The required field ClientId is missing.", error.Message);
        }

        [Fact]
        public void NestedErrorsReachTheParentUnderItsField()
        {
            // The InvoiceId is present but has no Value. Its error and the bad line's error each
            // come back under the parent's field, in this order.
            Invoice invoice = new Invoice { ClientId = new ClientId(1UL), InvoiceId = new InvoiceId(), Lines = new LineItems() };
            invoice.Lines.LineList.Add(new LineItem { Quantity = -1 });

            List<ValidationError> errors = BrokenRules(invoice);

            Assert.Equal(2, errors.Count);
            Assert.Equal(Invoice.TypeFields.InvoiceId, errors[0].Field);
            Assert.Contains("The required field Value is missing.", errors[0].Message);
            Assert.Equal(ClientBill.TypeFields.Lines, errors[1].Field);
            // The error from a nested list item wraps the inner message rather than replacing it.
            Assert.Contains("The field Line is not valid", errors[1].Message);
            Assert.Contains("The field Quantity must be greater than or equal to 0.", errors[1].Message);
        }

        [Fact]
        public void ProjectBillMethodMustBeOneOfItsList()
        {
            Project project = new Project { Name = "Site", BillMethod = "hourly" };

            ValidationError error = Assert.Single(BrokenRules(project));
            Assert.Equal(Project.TypeFields.BillMethod, error.Field);
            // The message lists the allowed values in their declared order: task-rate, flat-rate,
            // project-rate, staff-rate.
            Assert.Equal("The field BillMethod must be one of: task-rate, flat-rate, project-rate, staff-rate.", error.Message);

            project.BillMethod = "flat-rate";
            Assert.True(project.IsValid());
        }

        [Fact]
        public void AssertValidThrowsTheFirstBrokenRule()
        {
            // AssertValid throws InvalidOperationException carrying the first broken rule's
            // message, and returns quietly on a valid message.
            InvalidOperationException thrown = Assert.Throws<InvalidOperationException>(() => new Project().AssertValid());
            Assert.Equal("The required field Name is missing.", thrown.Message);
            new Project { Name = "Site", BillMethod = "task-rate" }.AssertValid();
        }

        [Fact]
        public void IdBoundIsASeparateCheckThatGetBrokenRulesDoesNotCall()
        {
            // The at-least-1 bound on an id is only applied through IsValidValue. An id of 0
            // passes IsValid, while an id with no value fails as required.
            Assert.True(new InvoiceId(0UL).IsValid());
            ValidationError bound = null;
            Assert.False(InvoiceId.IsValidValue(0UL, e => bound = e));
            Assert.Equal("The field Value must be greater than or equal to 1.", bound.Message);
            Assert.False(new InvoiceId().IsValid());
        }

        [Fact]
        public void ReadOnlyMessagesRefuseEverySetter()
        {
            Invoice invoice = new Invoice { ReturnUri = "x", Lines = new LineItems() };
            invoice.Lines.LineList.Add(new LineItem { Name = "a" });
            Invoices list = new Invoices();
            list.InvoiceList.Add(invoice);
            // Freezing the outer list reaches the invoice, its Lines and each LineItem. Setters
            // and has-setters throw InvalidOperationException, and list changes throw
            // NotSupportedException.
            list.MakeReadOnly();

            Assert.Throws<InvalidOperationException>(() => invoice.ReturnUri = "y");
            Assert.Throws<InvalidOperationException>(() => invoice.HasReturnUri = false);
            Assert.Throws<InvalidOperationException>(() => invoice.PoNumber = "y");
            Assert.Throws<InvalidOperationException>(() => invoice.Lines.LineList[0].Name = "b");
            Assert.Throws<NotSupportedException>(() => invoice.Lines.LineList.Add(new LineItem()));
            Assert.Throws<NotSupportedException>(() => list.InvoiceList.Clear());
            // Every DefaultInstance is frozen, nested parts included, and MergeFrom into it throws
            // as well.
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

            // AsReadOnly returns a frozen deep copy. Later edits to the original, to an item or to
            // the list, never show in it. On an already frozen message it returns the same
            // instance.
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
        public void CloneAndCopyConstructorAreDeep()
        {
            Payment payment = new Payment { ClientId = new ClientId(5UL), GatewayTransaction = new GatewayTransaction { ReferenceId = "r1" } };
            Payments original = new Payments();
            original.PaymentList.Add(payment);

            // Both Clone and the copy constructor copy the nested GatewayTransaction and the list,
            // so changes to either copy leave the original untouched.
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

            // The cast picks the IMessage overload. Merging fills the unset InvoiceId and appends
            // the other list's items after the existing ones.
            target.MergeFrom((IMessage)other);

            Assert.Equal(9UL, target.InvoiceId.Value);
            Assert.Equal(new[] { new LineId(1UL), new LineId(2UL) }, target.LineIdList);
        }

        [Fact]
        public void MergeFromAMessageOfAnotherTypeThrows()
        {
            // Merging a different message type throws ArgumentException, even when both types have
            // the same shape of a single id field.
            Assert.Throws<ArgumentException>(() => new InvoiceIdentity().MergeFrom(new ItemIdentity { ItemId = new ItemId(1UL) }));
            Assert.Throws<ArgumentException>(() => new Invoice().MergeFrom(new Item()));
            Assert.Throws<ArgumentException>(() => new Client().MergeFrom(new Links()));
        }
    }
}

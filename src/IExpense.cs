/*
 * Read-only contract for an expense message. It carries identifiers for the expense, staff,
 * category, project and client, plus the amount, vendor, date, notes, folder and status, and up to
 * two numbered taxes, each with a name, percent and amount. Each value sits beside a getter that
 * starts with Has. Like every message here, it also inherits IMessage, ICloneable and IValidate.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IExpense : IMessage, ICloneable, IValidate {
        bool HasExpenseId { get; }
        ExpenseId ExpenseId { get; }
        bool HasStaffId { get; }
        StaffId StaffId { get; }
        bool HasCategoryId { get; }
        CategoryId CategoryId { get; }
        bool HasProjectId { get; }
        ProjectId ProjectId { get; }
        bool HasClientId { get; }
        ClientId ClientId { get; }
        bool HasAmount { get; }
        double Amount { get; }
        bool HasVendor { get; }
        string Vendor { get; }
        bool HasDate { get; }
        DateTime Date { get; }
        bool HasNotes { get; }
        string Notes { get; }
        bool HasFolder { get; }
        FolderType Folder { get; }
        bool HasStatus { get; }
        string Status { get; }
        bool HasTax1Name { get; }
        string Tax1Name { get; }
        bool HasTax1Percent { get; }
        double Tax1Percent { get; }
        bool HasTax1Amount { get; }
        double Tax1Amount { get; }
        bool HasTax2Name { get; }
        string Tax2Name { get; }
        bool HasTax2Percent { get; }
        double Tax2Percent { get; }
        bool HasTax2Amount { get; }
        double Tax2Amount { get; }
        /// <summary>
        /// CompoundTax is a lone double with no name or percent, unlike the two numbered taxes
        /// above.
        /// </summary>
        bool HasCompoundTax { get; }
        double CompoundTax { get; }
        /// <summary>
        /// The Has prefix is doubled here: HasReceipt is itself the bool value, and HasHasReceipt
        /// is the getter paired with it, so don't read HasReceipt as the usual paired Has getter.
        /// </summary>
        bool HasHasReceipt { get; }
        bool HasReceipt { get; }
    }
}

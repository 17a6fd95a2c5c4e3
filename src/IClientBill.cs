/*
 * Exposes a bill's shared fields as getters only, each with a Has flag beside its value. It covers
 * the linked client and staff, the amounts, free texts, one P-prefixed address group and the line
 * items. Invoice in this namespace derives from ClientBill and adds its own identity, dates and
 * outstanding amount.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IClientBill : IMessage, ICloneable, IValidate {
        bool HasClientId { get; }
        ClientId ClientId { get; }
        bool HasContacts { get; }
        /// <summary>
        /// Contacts here is ContactIdentities, unlike IClient, where Contacts is ClientContacts, so
        /// the two share a name but not a type.
        /// </summary>
        ContactIdentities Contacts { get; }
        bool HasNumber { get; }
        string Number { get; }
        bool HasStaffId { get; }
        StaffId StaffId { get; }
        bool HasFolder { get; }
        FolderType Folder { get; }
        bool HasStatus { get; }
        string Status { get; }
        bool HasAmount { get; }
        /// <summary>
        /// Amount and Discount are doubles, so money values carry binary floating-point rounding.
        /// </summary>
        double Amount { get; }
        bool HasPoNumber { get; }
        string PoNumber { get; }
        bool HasDiscount { get; }
        double Discount { get; }
        bool HasCurrencyCode { get; }
        /// <summary>
        /// CurrencyCode is a typed value here but a plain string in IClient.
        /// </summary>
        CurrencyCode CurrencyCode { get; }
        bool HasLanguage { get; }
        string Language { get; }
        bool HasNotes { get; }
        string Notes { get; }
        bool HasTerms { get; }
        string Terms { get; }
        bool HasFirstName { get; }
        string FirstName { get; }
        bool HasLastName { get; }
        string LastName { get; }
        bool HasOrganization { get; }
        string Organization { get; }
        bool HasPStreet1 { get; }
        string PStreet1 { get; }
        bool HasPStreet2 { get; }
        string PStreet2 { get; }
        bool HasPCity { get; }
        string PCity { get; }
        bool HasPState { get; }
        string PState { get; }
        bool HasPCountry { get; }
        string PCountry { get; }
        bool HasPCode { get; }
        string PCode { get; }
        bool HasVatName { get; }
        string VatName { get; }
        bool HasVatNumber { get; }
        string VatNumber { get; }
        bool HasLinks { get; }
        Links Links { get; }
        bool HasLines { get; }
        LineItems Lines { get; }
    }
}

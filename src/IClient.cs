/*
 * Exposes a client record as getters only, inheriting the message, cloning and validation
 * contracts. Each value is paired with a Has flag, which tells whether the field is set in a way
 * the value alone cannot, so check the flag before trusting the value. Nothing here lets a caller
 * change a field, so changes must go through a concrete type.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IClient : IMessage, ICloneable, IValidate {
        bool HasClientId { get; }
        /// <summary>
        /// ClientId has its own type rather than a plain string, as StaffId does in IStaffMember.
        /// </summary>
        ClientId ClientId { get; }
        bool HasFirstName { get; }
        string FirstName { get; }
        bool HasLastName { get; }
        string LastName { get; }
        bool HasOrganization { get; }
        string Organization { get; }
        bool HasEmail { get; }
        string Email { get; }
        bool HasUsername { get; }
        string Username { get; }
        bool HasContacts { get; }
        /// <summary>
        /// Contacts and Credits are nested message types rather than strings, each with its own Has
        /// flag.
        /// </summary>
        ClientContacts Contacts { get; }
        bool HasCredits { get; }
        ClientCredits Credits { get; }
        bool HasWorkPhone { get; }
        string WorkPhone { get; }
        bool HasHomePhone { get; }
        string HomePhone { get; }
        bool HasMobile { get; }
        string Mobile { get; }
        bool HasFax { get; }
        string Fax { get; }
        bool HasLanguage { get; }
        string Language { get; }
        bool HasCurrencyCode { get; }
        /// <summary>
        /// CurrencyCode is a plain string here, while IClientBill exposes a CurrencyCode type under
        /// the same name.
        /// </summary>
        string CurrencyCode { get; }
        bool HasNotes { get; }
        string Notes { get; }
        bool HasPStreet1 { get; }
        /// <summary>
        /// Fields prefixed P and S form two parallel address groups, each with the same six parts:
        /// two street lines, city, state, country and code.
        /// </summary>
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
        bool HasSStreet1 { get; }
        string SStreet1 { get; }
        bool HasSStreet2 { get; }
        string SStreet2 { get; }
        bool HasSCity { get; }
        string SCity { get; }
        bool HasSState { get; }
        string SState { get; }
        bool HasSCountry { get; }
        string SCountry { get; }
        bool HasSCode { get; }
        string SCode { get; }
        bool HasVatName { get; }
        string VatName { get; }
        bool HasVatNumber { get; }
        string VatNumber { get; }
        bool HasLinks { get; }
        Links Links { get; }
        bool HasFolder { get; }
        FolderType Folder { get; }
        bool HasUpdated { get; }
        /// <summary>
        /// Updated, like every member of this interface, has only a getter.
        /// </summary>
        DateTime Updated { get; }
    }
}

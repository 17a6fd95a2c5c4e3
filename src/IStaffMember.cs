/*
 * Exposes a staff member's profile, contact details and login statistics as getters only, each
 * with a Has flag. It inherits the message, cloning and validation contracts.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IStaffMember : IMessage, ICloneable, IValidate {
        bool HasStaffId { get; }
        /// <summary>
        /// StaffId is the same type IClientBill exposes, so a bill's StaffId can be compared with
        /// this one.
        /// </summary>
        StaffId StaffId { get; }
        bool HasUsername { get; }
        string Username { get; }
        bool HasFirstName { get; }
        string FirstName { get; }
        bool HasLastName { get; }
        string LastName { get; }
        bool HasEmail { get; }
        string Email { get; }
        bool HasBusinessPhone { get; }
        string BusinessPhone { get; }
        bool HasMobilePhone { get; }
        string MobilePhone { get; }
        bool HasRate { get; }
        double Rate { get; }
        bool HasLastLogin { get; }
        DateTime LastLogin { get; }
        bool HasNumberOfLogins { get; }
        /// <summary>
        /// NumberOfLogins is an unsigned 64-bit count, so it can never be negative.
        /// </summary>
        ulong NumberOfLogins { get; }
        bool HasSignupDate { get; }
        DateTime SignupDate { get; }
        /// <summary>
        /// Street1 through Code form a single address group, without the P and S prefixes IClient
        /// uses.
        /// </summary>
        bool HasStreet1 { get; }
        string Street1 { get; }
        bool HasStreet2 { get; }
        string Street2 { get; }
        bool HasCity { get; }
        string City { get; }
        bool HasState { get; }
        string State { get; }
        bool HasCountry { get; }
        string Country { get; }
        bool HasCode { get; }
        string Code { get; }
    }
}

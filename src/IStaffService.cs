/*
 * Declares staff lookups: Current takes no argument yet returns the same StaffMemberResponse type
 * as Get, and List maps a StaffMembersRequest to a StaffMembersResponse.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IStaffService {
        StaffMemberResponse Current();
        StaffMemberResponse Get(StaffMemberIdentity staffMemberIdentity);
        StaffMembersResponse List(StaffMembersRequest staffMembersRequest);
    }
}

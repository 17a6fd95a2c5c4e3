/*
 * Message contract for one project staff entry, holding just a StaffId beside its HasStaffId
 * getter.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IProjectStaff : IMessage, ICloneable, IValidate {
        bool HasStaffId { get; }
        StaffId StaffId { get; }
    }
}

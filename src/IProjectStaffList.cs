/*
 * Exposes a getter-only IList of ProjectStaff entries named StaffList; IProject carries one as its
 * Staff value.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IProjectStaffList : IMessage, ICloneable, IValidate {
        IList<ProjectStaff> StaffList { get; }
    }
}

/*
 * Read-only project message carrying a ProjectId, name, bill method and description strings, a
 * ClientId, and Rate and HourBudget as doubles. It also holds nested task and staff collections,
 * and each value sits beside a Has getter.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IProject : IMessage, ICloneable, IValidate {
        bool HasProjectId { get; }
        ProjectId ProjectId { get; }
        bool HasName { get; }
        string Name { get; }
        bool HasBillMethod { get; }
        string BillMethod { get; }
        bool HasDescription { get; }
        string Description { get; }
        bool HasClientId { get; }
        ClientId ClientId { get; }
        bool HasRate { get; }
        double Rate { get; }
        bool HasHourBudget { get; }
        double HourBudget { get; }
        /// <summary>
        /// Tasks and Staff are nested messages whose lists hold ProjectTask and ProjectStaff
        /// entries, not bare ids.
        /// </summary>
        bool HasTasks { get; }
        ProjectTasks Tasks { get; }
        bool HasStaff { get; }
        ProjectStaffList Staff { get; }
    }
}

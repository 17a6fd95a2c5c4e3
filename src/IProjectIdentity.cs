/*
 * Carries one ProjectId beside its HasProjectId getter; project Create returns it, and Get and
 * Delete take it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IProjectIdentity : IMessage, ICloneable, IValidate {
        bool HasProjectId { get; }
        ProjectId ProjectId { get; }
    }
}

/*
 * Wraps one Project beside its HasProject getter; the project service's Get returns it for a
 * ProjectIdentity.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IProjectResponse : IMessage, ICloneable, IValidate {
        bool HasProject { get; }
        Project Project { get; }
    }
}

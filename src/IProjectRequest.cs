/*
 * Wraps one Project beside its HasProject getter; the project service takes it for both Create and
 * Update.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IProjectRequest : IMessage, ICloneable, IValidate {
        bool HasProject { get; }
        Project Project { get; }
    }
}

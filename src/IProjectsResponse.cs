/*
 * Wraps the Projects collection beside its HasProjects getter; the project service's List returns
 * it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IProjectsResponse : IMessage, ICloneable, IValidate {
        bool HasProjects { get; }
        Projects Projects { get; }
    }
}

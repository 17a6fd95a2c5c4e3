/*
 * Filter for the project service's List, holding only a FolderType value beside its HasFolder
 * getter.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IProjectsRequest : IMessage, ICloneable, IValidate {
        bool HasFolder { get; }
        FolderType Folder { get; }
    }
}

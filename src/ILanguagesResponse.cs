/*
 * Wraps the Languages collection beside its HasLanguages getter; the language service's List
 * returns it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ILanguagesResponse : IMessage, ICloneable, IValidate {
        bool HasLanguages { get; }
        Languages Languages { get; }
    }
}

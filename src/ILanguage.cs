/*
 * Message contract for one language: a Code string and a Name string, each beside its Has getter;
 * ILanguages holds these.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ILanguage : IMessage, ICloneable, IValidate {
        bool HasCode { get; }
        string Code { get; }
        bool HasName { get; }
        string Name { get; }
    }
}

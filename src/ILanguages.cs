/*
 * Exposes a getter-only IList of Language objects; ILanguagesResponse wraps it as its Languages
 * value.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ILanguages : IMessage, ICloneable, IValidate {
        IList<Language> LanguageList { get; }
    }
}

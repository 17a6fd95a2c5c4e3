/*
 * Exposes a getter-only IList of Item objects; IItemsResponse wraps it as its Items value for the
 * item List call.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IItems : IMessage, ICloneable, IValidate {
        IList<Item> ItemList { get; }
    }
}

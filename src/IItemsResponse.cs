/*
 * Wraps the Items collection beside its HasItems getter; the item service's List returns it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IItemsResponse : IMessage, ICloneable, IValidate {
        bool HasItems { get; }
        Items Items { get; }
    }
}

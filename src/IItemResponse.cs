/*
 * Wraps one Item beside its HasItem getter; the item service's Get returns it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IItemResponse : IMessage, ICloneable, IValidate {
        bool HasItem { get; }
        Item Item { get; }
    }
}

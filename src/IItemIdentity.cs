/*
 * Carries one ItemId beside its HasItemId getter; item Create returns it, and Get and Delete take
 * it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IItemIdentity : IMessage, ICloneable, IValidate {
        bool HasItemId { get; }
        ItemId ItemId { get; }
    }
}

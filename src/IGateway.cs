/*
 * Message contract describing a gateway by a Name string and an AutobillCapable bool, each beside
 * a matching Has getter; IGateways holds these in a list.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IGateway : IMessage, ICloneable, IValidate {
        bool HasName { get; }
        string Name { get; }
        bool HasAutobillCapable { get; }
        bool AutobillCapable { get; }
    }
}

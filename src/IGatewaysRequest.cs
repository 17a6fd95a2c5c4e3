/*
 * Filter for the gateway service's List, holding only an AutobillCapable bool beside its
 * HasAutobillCapable getter.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IGatewaysRequest : IMessage, ICloneable, IValidate {
        bool HasAutobillCapable { get; }
        bool AutobillCapable { get; }
    }
}

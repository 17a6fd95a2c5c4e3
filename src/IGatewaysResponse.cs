/*
 * Wraps a Gateways collection beside its HasGateways getter; the gateway service's List returns
 * it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IGatewaysResponse : IMessage, ICloneable, IValidate {
        bool HasGateways { get; }
        Gateways Gateways { get; }
    }
}

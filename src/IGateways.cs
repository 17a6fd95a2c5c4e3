/*
 * Exposes a getter-only IList of Gateway objects; IGatewaysResponse wraps it as its Gateways
 * value.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IGateways : IMessage, ICloneable, IValidate {
        IList<Gateway> GatewayList { get; }
    }
}

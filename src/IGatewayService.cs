/*
 * Single-operation service: List takes a GatewaysRequest filter and returns a GatewaysResponse.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IGatewayService {
        GatewaysResponse List(GatewaysRequest gatewaysRequest);
    }
}

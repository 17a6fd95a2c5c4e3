/*
 * Declares client create, update, get, delete and list calls; Create returns the ClientIdentity
 * that Get and Delete accept, and Update reuses Create's ClientRequest.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IClientService {
        ClientIdentity Create(ClientRequest clientRequest);
        void Update(ClientRequest clientRequest);
        ClientResponse Get(ClientIdentity clientIdentity);
        void Delete(ClientIdentity clientIdentity);
        ClientsResponse List(ClientsRequest clientsRequest);
    }
}

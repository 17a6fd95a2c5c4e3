/*
 * Declares tax create, update, get, delete and list calls; Create returns a TaxIdentity that Get
 * and Delete accept, and Update reuses TaxRequest.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ITaxService {
        TaxIdentity Create(TaxRequest taxRequest);
        void Update(TaxRequest taxRequest);
        TaxResponse Get(TaxIdentity taxIdentity);
        void Delete(TaxIdentity taxIdentity);
        TaxesResponse List(TaxesRequest taxesRequest);
    }
}

/*
 * Declares estimate calls: Create returns an EstimateIdentity that Get and Delete accept, while
 * Update reuses the EstimateRequest type.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IEstimateService {
        EstimateIdentity Create(EstimateRequest estimateRequest);
        void Update(EstimateRequest estimateRequest);
        EstimateResponse Get(EstimateIdentity estimateIdentity);
        void Delete(EstimateIdentity estimateIdentity);
        EstimatesResponse List(EstimatesRequest estimatesRequest);
        /// <summary>
        /// SendByEmail is the one call beyond create, update, get, delete and list, and it returns
        /// nothing.
        /// </summary>
        void SendByEmail(EstimateEmailRequest estimateEmailRequest);
    }
}

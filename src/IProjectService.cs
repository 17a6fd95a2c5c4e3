/*
 * Project operations: Create maps a ProjectRequest to a ProjectIdentity, Get and Delete take that
 * identity, Update reuses the request, and List filters with a ProjectsRequest.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IProjectService {
        ProjectIdentity Create(ProjectRequest projectRequest);
        void Update(ProjectRequest projectRequest);
        ProjectResponse Get(ProjectIdentity projectIdentity);
        void Delete(ProjectIdentity projectIdentity);
        ProjectsResponse List(ProjectsRequest projectsRequest);
    }
}

/*
 * Declares task create, update, get, delete and list calls; Create returns the TaskIdentity that
 * Get and Delete accept, and Update reuses TaskRequest.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ITaskService {
        TaskIdentity Create(TaskRequest taskRequest);
        void Update(TaskRequest taskRequest);
        TaskResponse Get(TaskIdentity taskIdentity);
        void Delete(TaskIdentity taskIdentity);
        TasksResponse List(TasksRequest tasksRequest);
    }
}

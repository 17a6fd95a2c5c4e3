/*
 * One project task entry: a TaskId and a Rate double, each beside its own Has getter, listed by
 * IProjectTasks.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IProjectTask : IMessage, ICloneable, IValidate {
        bool HasTaskId { get; }
        TaskId TaskId { get; }
        bool HasRate { get; }
        double Rate { get; }
    }
}

/*
 * Filter contract for listing expenses by client, folder and a DateFrom/DateTo pair, each value
 * beside its own Has getter; the expense service's List takes it as input.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IExpensesRequest : IMessage, ICloneable, IValidate {
        bool HasClientId { get; }
        ClientId ClientId { get; }
        bool HasFolder { get; }
        FolderType Folder { get; }
        bool HasDateFrom { get; }
        DateTime DateFrom { get; }
        bool HasDateTo { get; }
        DateTime DateTo { get; }
    }
}

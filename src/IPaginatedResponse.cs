/*
 * Paging result that repeats IPaginatedRequest's Page and PerPage and adds Pages and Total; all
 * four are unsigned ints, each beside its own Has getter.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPaginatedResponse : IMessage, ICloneable, IValidate {
        bool HasPage { get; }
        uint Page { get; }
        bool HasPerPage { get; }
        uint PerPage { get; }
        bool HasPages { get; }
        uint Pages { get; }
        bool HasTotal { get; }
        uint Total { get; }
    }
}

/*
 * Paging input with Page and PerPage as unsigned ints, each beside its Has getter, so neither can
 * hold a negative value.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPaginatedRequest : IMessage, ICloneable, IValidate {
        bool HasPage { get; }
        uint Page { get; }
        bool HasPerPage { get; }
        uint PerPage { get; }
    }
}

/*
 * Message contract holding four Url values, ClientView, View, Edit and Statement, each beside its
 * own Has getter, and also inheriting IMessage, ICloneable and IValidate.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ILinks : IMessage, ICloneable, IValidate {
        bool HasClientView { get; }
        Url ClientView { get; }
        bool HasView { get; }
        Url View { get; }
        bool HasEdit { get; }
        Url Edit { get; }
        bool HasStatement { get; }
        Url Statement { get; }
    }
}

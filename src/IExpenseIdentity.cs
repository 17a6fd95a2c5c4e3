/*
 * Carries only an ExpenseId beside its HasExpenseId getter; the expense service's Create returns
 * it, and Get and Delete take it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IExpenseIdentity : IMessage, ICloneable, IValidate {
        bool HasExpenseId { get; }
        ExpenseId ExpenseId { get; }
    }
}

/*
 * Wraps the Expenses collection beside its HasExpenses getter; the expense service's List returns
 * it.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IExpensesResponse : IMessage, ICloneable, IValidate {
        bool HasExpenses { get; }
        Expenses Expenses { get; }
    }
}

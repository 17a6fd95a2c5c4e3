/*
 * Wraps one Expense beside its HasExpense getter; it is what the expense service's Get returns for
 * an ExpenseIdentity.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IExpenseResponse : IMessage, ICloneable, IValidate {
        bool HasExpense { get; }
        Expense Expense { get; }
    }
}

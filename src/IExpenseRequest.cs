/*
 * Wraps one Expense beside its HasExpense getter; the expense service takes it as input for both
 * Create and Update.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IExpenseRequest : IMessage, ICloneable, IValidate {
        bool HasExpense { get; }
        Expense Expense { get; }
    }
}

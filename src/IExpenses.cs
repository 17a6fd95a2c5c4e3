/*
 * Exposes a getter-only IList of Expense objects; IExpensesResponse wraps it as its Expenses value
 * for the List call.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IExpenses : IMessage, ICloneable, IValidate {
        IList<Expense> ExpenseList { get; }
    }
}

/*
 * Expense operations built on the message types. Create turns an ExpenseRequest into an
 * ExpenseIdentity, and Get and Delete take that identity. Update reuses the request type, and List
 * filters with an ExpensesRequest.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IExpenseService {
        ExpenseIdentity Create(ExpenseRequest expenseRequest);
        void Update(ExpenseRequest expenseRequest);
        ExpenseResponse Get(ExpenseIdentity expenseIdentity);
        void Delete(ExpenseIdentity expenseIdentity);
        ExpensesResponse List(ExpensesRequest expensesRequest);
    }
}

/*
 * Read-only line message carrying a LineId, name and description, UnitCost, Quantity and Amount as
 * doubles, a Type string and two named taxes with percentages. Each value sits beside a Has
 * getter, and ILineItems holds these in a list.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ILineItem : IMessage, ICloneable, IValidate {
        bool HasLineId { get; }
        LineId LineId { get; }
        bool HasName { get; }
        string Name { get; }
        bool HasDescription { get; }
        string Description { get; }
        bool HasUnitCost { get; }
        double UnitCost { get; }
        bool HasQuantity { get; }
        double Quantity { get; }
        bool HasAmount { get; }
        double Amount { get; }
        /// <summary>
        /// The tax getters run both names first, then both percents; unlike IExpense, there is no
        /// per-tax amount here.
        /// </summary>
        bool HasTax1Name { get; }
        string Tax1Name { get; }
        bool HasTax2Name { get; }
        string Tax2Name { get; }
        bool HasTax1Percent { get; }
        double Tax1Percent { get; }
        bool HasTax2Percent { get; }
        double Tax2Percent { get; }
        bool HasType { get; }
        string Type { get; }
    }
}

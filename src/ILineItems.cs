/*
 * Exposes a getter-only IList of LineItem objects named LineList; IInvoiceLines carries one as its
 * Lines value.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ILineItems : IMessage, ICloneable, IValidate {
        IList<LineItem> LineList { get; }
    }
}

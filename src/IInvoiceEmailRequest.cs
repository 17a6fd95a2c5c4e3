/*
 * Input for the invoice service's SendByEmail: the target InvoiceId plus Subject and Message
 * strings, each paired with its own Has getter.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoiceEmailRequest : IMessage, ICloneable, IValidate {
        bool HasInvoiceId { get; }
        InvoiceId InvoiceId { get; }
        bool HasSubject { get; }
        string Subject { get; }
        bool HasMessage { get; }
        string Message { get; }
    }
}

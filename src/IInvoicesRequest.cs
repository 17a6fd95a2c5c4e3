/*
 * Filter contract for listing invoices by client, recurring id, status, number, folder and two
 * separate date windows, with each value beside its own Has getter; the invoice service's List
 * takes it as input.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IInvoicesRequest : IMessage, ICloneable, IValidate {
        bool HasClientId { get; }
        ClientId ClientId { get; }
        bool HasRecurringId { get; }
        RecurringId RecurringId { get; }
        bool HasStatus { get; }
        string Status { get; }
        bool HasNumber { get; }
        string Number { get; }
        /// <summary>
        /// Two separate DateTime windows follow, DateFrom/DateTo and UpdatedFrom/UpdatedTo, and
        /// each end has its own Has getter.
        /// </summary>
        bool HasDateFrom { get; }
        DateTime DateFrom { get; }
        bool HasDateTo { get; }
        DateTime DateTo { get; }
        bool HasUpdatedFrom { get; }
        DateTime UpdatedFrom { get; }
        bool HasUpdatedTo { get; }
        DateTime UpdatedTo { get; }
        bool HasFolder { get; }
        FolderType Folder { get; }
    }
}

/*
 * Exposes a recurring schedule as getters only, each paired with a Has flag. It covers the start
 * date, occurrence count, stopped state, frequency, autobill setting, delivery switches and a
 * return URI.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IRecurring : IMessage, ICloneable, IValidate {
        bool HasRecurringId { get; }
        /// <summary>
        /// RecurringId is the same type Invoice stores in its own RecurringId field.
        /// </summary>
        RecurringId RecurringId { get; }
        bool HasDate { get; }
        DateTime Date { get; }
        bool HasOccurrences { get; }
        int Occurrences { get; }
        bool HasStopped { get; }
        bool Stopped { get; }
        bool HasFrequency { get; }
        RecurringFrequency Frequency { get; }
        bool HasAutobill { get; }
        AutoBilling Autobill { get; }
        bool HasSendEmail { get; }
        bool SendEmail { get; }
        bool HasSendSnailMail { get; }
        bool SendSnailMail { get; }
        bool HasReturnUri { get; }
        string ReturnUri { get; }
        bool HasUpdated { get; }
        DateTime Updated { get; }
    }
}

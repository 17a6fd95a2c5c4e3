/*
 * Read-only message contract exposing one Estimates value beside its HasEstimates getter, and also
 * inheriting IMessage, ICloneable and IValidate.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IEstimatesResponse : IMessage, ICloneable, IValidate {
        bool HasEstimates { get; }
        Estimates Estimates { get; }
    }
}

/*
 * Declares time entry create, update, get, delete and list calls; Create returns the
 * TimeEntryIdentity that Get and Delete take, and Update shares Create's TimeEntryRequest type.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface ITimeEntryService {
        TimeEntryIdentity Create(TimeEntryRequest timeEntryRequest);
        void Update(TimeEntryRequest timeEntryRequest);
        TimeEntryResponse Get(TimeEntryIdentity timeEntryIdentity);
        void Delete(TimeEntryIdentity timeEntryIdentity);
        TimeEntriesResponse List(TimeEntriesRequest timeEntriesRequest);
    }
}

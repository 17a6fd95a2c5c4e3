/*
 * Item operations: Create maps an ItemRequest to an ItemIdentity, Get and Delete take that
 * identity, Update reuses the request, and List filters with an ItemsRequest.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IItemService {
        ItemIdentity Create(ItemRequest itemRequest);
        void Update(ItemRequest itemRequest);
        ItemResponse Get(ItemIdentity itemIdentity);
        void Delete(ItemIdentity itemIdentity);
        ItemsResponse List(ItemsRequest itemsRequest);
    }
}

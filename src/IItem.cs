/*
 * Read-only item message carrying an ItemId, name and description, plus UnitCost, Quantity and
 * Inventory as doubles and a folder, each beside a Has getter. IItems lists these, and
 * IItemRequest and IItemResponse each wrap one.
 */
namespace Zensario.Library.Model {
    using System;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IItem : IMessage, ICloneable, IValidate {
        bool HasItemId { get; }
        ItemId ItemId { get; }
        bool HasName { get; }
        string Name { get; }
        bool HasDescription { get; }
        string Description { get; }
        bool HasUnitCost { get; }
        double UnitCost { get; }
        bool HasQuantity { get; }
        double Quantity { get; }
        bool HasInventory { get; }
        double Inventory { get; }
        bool HasFolder { get; }
        FolderType Folder { get; }
    }
}

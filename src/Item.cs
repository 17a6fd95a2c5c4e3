namespace Zensario.Library.Model
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Globalization;
	using System.Text;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using NClassify.Library;

	[XmlType("Item")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class Item : IItem, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			ItemId = 1,
			Name = 2,
			Description = 3,
			UnitCost = 4,
			Quantity = 5,
			Inventory = 6,
			Folder = 7
		}

		private static readonly Item _defaultInstance = new Item(false);
		public static Item DefaultInstance { get { return Item._defaultInstance; } }

		static Item()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected Item(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public Item() : this(true)
		{
		}

		public Item(IItem copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidItemId(ItemId value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.ItemId, errors));
				return false;
			}
			return true;
		}

		public static bool IsValidName(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Name, ResourceMessages.MustNotBeNull,
							TypeFields.Name));
				return false;
			}
			return true;
		}

		public static bool IsValidDescription(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Description, ResourceMessages.MustNotBeNull,
							TypeFields.Description));
				return false;
			}
			return true;
		}

		public static bool IsValidFolder(FolderType value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Folder, errors));
				return false;
			}
			return true;
		}

		//
		// item_id
		//
		public bool HasItemId
		{
			get { return __has_itemId; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_itemId = new ItemId(0UL);
				__has_itemId = false;
			}
		}
		private bool __has_itemId;
		public ItemId ItemId
		{
			get { return __fld_itemId; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_itemId = value;
				__has_itemId = true;
			}
		}
		private ItemId __fld_itemId;

		//
		// name
		//
		public bool HasName
		{
			get { return __has_name; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_name = "";
				__has_name = false;
			}
		}
		private bool __has_name;
		public string Name
		{
			get { return __fld_name; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Name");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_name = value;
				__has_name = true;
			}
		}
		private string __fld_name;

		//
		// description
		//
		public bool HasDescription
		{
			get { return __has_description; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_description = "";
				__has_description = false;
			}
		}
		private bool __has_description;
		public string Description
		{
			get { return __fld_description; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Description");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_description = value;
				__has_description = true;
			}
		}
		private string __fld_description;

		//
		// unit_cost
		//
		public bool HasUnitCost
		{
			get { return __has_unitCost; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_unitCost = 0D;
				__has_unitCost = false;
			}
		}
		private bool __has_unitCost;
		[System.ComponentModel.DefaultValue(0D)]
		public double UnitCost
		{
			get { return __fld_unitCost; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_unitCost = value;
				__has_unitCost = true;
			}
		}
		private double __fld_unitCost;

		//
		// quantity
		//
		public bool HasQuantity
		{
			get { return __has_quantity; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_quantity = 0D;
				__has_quantity = false;
			}
		}
		private bool __has_quantity;
		[System.ComponentModel.DefaultValue(0D)]
		public double Quantity
		{
			get { return __fld_quantity; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_quantity = value;
				__has_quantity = true;
			}
		}
		private double __fld_quantity;

		//
		// inventory
		//
		public bool HasInventory
		{
			get { return __has_inventory; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_inventory = 0D;
				__has_inventory = false;
			}
		}
		private bool __has_inventory;
		[System.ComponentModel.DefaultValue(0D)]
		public double Inventory
		{
			get { return __fld_inventory; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_inventory = value;
				__has_inventory = true;
			}
		}
		private double __fld_inventory;

		//
		// folder
		//
		public bool HasFolder
		{
			get { return __has_folder; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_folder = new FolderType("");
				__has_folder = false;
			}
		}
		private bool __has_folder;
		public FolderType Folder
		{
			get { return __fld_folder; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_folder = value;
				__has_folder = true;
			}
		}
		private FolderType __fld_folder;

		public bool IsValid()
		{
			return 0 == GetBrokenRules(null);
		}

		public void AssertValid()
		{
			GetBrokenRules(RaiseValidationError);
		}

		private void RaiseValidationError(ValidationError e)
		{
			e.RaiseException();
		}

		public virtual int GetBrokenRules(Action<ValidationError> onError)
		{
			var errors = 0;
			if (__has_itemId && !IsValidItemId(
				__fld_itemId, onError))
				errors++;
			if (__has_name && !IsValidName(
				__fld_name, onError))
				errors++;
			if (__has_description && !IsValidDescription(
				__fld_description, onError))
				errors++;
			if (__has_folder && !IsValidFolder(
				__fld_folder, onError))
				errors++;
			return errors;
		}

		public IItem AsReadOnly()
		{
			if (_readOnly)
				return this;
			var copy = Clone();
			copy.MakeReadOnly();
			return copy;
		}

		public bool IsReadOnly()
		{
			return _readOnly;
		}

		public virtual void MakeReadOnly()
		{
			if (_readOnly)
				return;
			_readOnly = true;
		}

		public virtual void AcceptDefaults()
		{
			__has_name = true;
			__has_description = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_itemId = false;
			__fld_itemId = new ItemId(0UL);
			__has_name = false;
			__fld_name = "";
			__has_description = false;
			__fld_description = "";
			__has_unitCost = false;
			__fld_unitCost = 0D;
			__has_quantity = false;
			__fld_quantity = 0D;
			__has_inventory = false;
			__fld_inventory = 0D;
			__has_folder = false;
			__fld_folder = new FolderType("");
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (Item)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public Item Clone()
		{
			return (Item)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IItem)
				MergeFrom((IItem)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IItem other)
		{
			if (other.HasItemId)
				ItemId = other.ItemId;
			if (other.HasName)
				Name = other.Name;
			if (other.HasDescription)
				Description = other.Description;
			if (other.HasUnitCost)
				UnitCost = other.UnitCost;
			if (other.HasQuantity)
				Quantity = other.Quantity;
			if (other.HasInventory)
				Inventory = other.Inventory;
			if (other.HasFolder)
				Folder = other.Folder;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("Item", reader);
		}

		public void ReadXml(string localName, XmlReader reader)
		{
			reader.MoveToContent();
			if (!reader.IsStartElement(localName))
				throw new FormatException();
			if (reader.MoveToFirstAttribute())
				MergeFrom(reader);
			var empty = reader.IsEmptyElement;
			reader.ReadStartElement(localName);
			if (!empty)
			{
				MergeFrom(reader);
				reader.ReadEndElement();
			}
		}

		public void MergeFrom(XmlReader reader)
		{
			var depth = reader.Depth;
			while (!reader.EOF && reader.Depth >= depth)
			{
				if (reader.NodeType == XmlNodeType.EndElement)
					break;
				if (reader.NodeType != XmlNodeType.Element && reader.NodeType != XmlNodeType.Attribute)
				{
					reader.Read();
					continue;
				}
				MergeField(reader);
			}
		}

		private static readonly string[] _fieldNamesToIx = new string[]
		{
			"description",
			"folder",
			"inventory",
			"item_id",
			"name",
			"quantity",
			"unit_cost"
		};

		protected virtual void MergeField(XmlReader reader)
		{
			var name = reader.LocalName;
			var ix = Array.BinarySearch(_fieldNamesToIx, name, StringComparer.Ordinal);
			var isElement = reader.NodeType == XmlNodeType.Element;
			var isAttribute = !isElement && reader.NodeType == XmlNodeType.Attribute;
			if (!isElement && !isAttribute)
				throw new FormatException();
			if (ix < 0)
			{
				if (isElement)
					reader.ReadInnerXml();
				else if (!reader.MoveToNextAttribute())
					reader.MoveToElement();
				return;
			}
			// scalar field
			var sb = new StringBuilder();
			if (isAttribute) // attribute value
			{
				sb.Append(reader.Value);
				if (!reader.MoveToNextAttribute())
					reader.MoveToElement();
			}
			else // element value
			{
				if (reader.IsEmptyElement) // no value
				{
					reader.ReadStartElement();
				}
				else
				{
					var depth = reader.Depth;
					while (reader.Read() && reader.Depth > depth)
					{
						while (reader.IsStartElement())
							reader.Skip();
						if (((1 << (int)reader.NodeType) &
							((1 << (int)XmlNodeType.Text) | (1 << (int)XmlNodeType.CDATA) |
							 (1 << (int)XmlNodeType.Whitespace) | (1 << (int)XmlNodeType.SignificantWhitespace))) != 0)
							sb.Append(reader.Value);
					}
					reader.ReadEndElement();
				}
			}
			switch (ix)
			{
				case 0: // string Description
					__fld_description = sb.ToString();
					__has_description = true;
					break;
				case 1: // FolderType Folder
					__fld_folder = new FolderType(sb.ToString());
					__has_folder = true;
					break;
				case 2: // double Inventory
					if (sb.Length > 0)
					{
						__fld_inventory = TypeConverter.Instance.ParseDouble(sb.ToString(), null, CultureInfo.InvariantCulture);
						__has_inventory = true;
					}
					break;
				case 3: // ItemId ItemId
					if (sb.Length > 0)
					{
						__fld_itemId = new ItemId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_itemId = true;
					}
					break;
				case 4: // string Name
					__fld_name = sb.ToString();
					__has_name = true;
					break;
				case 5: // double Quantity
					if (sb.Length > 0)
					{
						__fld_quantity = TypeConverter.Instance.ParseDouble(sb.ToString(), null, CultureInfo.InvariantCulture);
						__has_quantity = true;
					}
					break;
				case 6: // double UnitCost
					if (sb.Length > 0)
					{
						__fld_unitCost = TypeConverter.Instance.ParseDouble(sb.ToString(), null, CultureInfo.InvariantCulture);
						__has_unitCost = true;
					}
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("Item", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_itemId)
				writer.WriteElementString("item_id", TypeConverter.Instance.ToString(__fld_itemId.Value, null, CultureInfo.InvariantCulture));
			if (__has_name)
				writer.WriteElementString("name", __fld_name);
			if (__has_description)
				writer.WriteElementString("description", __fld_description);
			if (__has_unitCost)
				writer.WriteElementString("unit_cost", TypeConverter.Instance.ToString(__fld_unitCost, null, CultureInfo.InvariantCulture));
			if (__has_quantity)
				writer.WriteElementString("quantity", TypeConverter.Instance.ToString(__fld_quantity, null, CultureInfo.InvariantCulture));
			if (__has_inventory)
				writer.WriteElementString("inventory", TypeConverter.Instance.ToString(__fld_inventory, null, CultureInfo.InvariantCulture));
			if (__has_folder)
				writer.WriteElementString("folder", __fld_folder.Value);
		}
	}
}

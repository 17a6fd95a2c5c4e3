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

	[XmlType("ItemsResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ItemsResponse : IItemsResponse, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Items = 1
		}

		private static readonly ItemsResponse _defaultInstance = new ItemsResponse(false);
		public static ItemsResponse DefaultInstance { get { return ItemsResponse._defaultInstance; } }

		static ItemsResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ItemsResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ItemsResponse() : this(true)
		{
		}

		public ItemsResponse(IItemsResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidItems(Items value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Items, ResourceMessages.MustNotBeNull,
							TypeFields.Items));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Items, errors));
				return false;
			}
			return true;
		}

		//
		// items
		//
		public bool HasItems
		{
			get { return __has_items; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_items = Items.DefaultInstance;
				__has_items = false;
			}
		}
		private bool __has_items;
		public Items Items
		{
			get { return __fld_items; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Items");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_items = value;
				__has_items = true;
			}
		}
		private Items __fld_items;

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
			if (__has_items && !IsValidItems(
				__fld_items, onError))
				errors++;
			return errors;
		}

		public IItemsResponse AsReadOnly()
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
			if (ReferenceEquals(this, ItemsResponse._defaultInstance))
				return;
			__fld_items.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_items = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_items = false;
			__fld_items = Items.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ItemsResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_items = copy.__fld_items.Clone();
			return copy;
		}

		public ItemsResponse Clone()
		{
			return (ItemsResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IItemsResponse)
				MergeFrom((IItemsResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IItemsResponse other)
		{
			if (other.HasItems)
				Items = other.Items.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ItemsResponse", reader);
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
			"items"
		};

		private static readonly bool[] _isMessageFldIx = new bool[]
		{
			true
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
			if (ItemsResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Items Items
					{
						var value = __fld_items;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Items.DefaultInstance) ?
								new Items() : new Items(__fld_items);
						value.ReadXml(name, reader);
						__fld_items = value;
						__has_items = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ItemsResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_items)
				__fld_items.WriteXml("items", writer);
		}
	}
}

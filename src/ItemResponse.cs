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

	[XmlType("ItemResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ItemResponse : IItemResponse, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Item = 1
		}

		private static readonly ItemResponse _defaultInstance = new ItemResponse(false);
		public static ItemResponse DefaultInstance { get { return ItemResponse._defaultInstance; } }

		static ItemResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ItemResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ItemResponse() : this(true)
		{
		}

		public ItemResponse(IItemResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidItem(Item value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Item, ResourceMessages.MustNotBeNull,
							TypeFields.Item));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Item, errors));
				return false;
			}
			return true;
		}

		//
		// item
		//
		public bool HasItem
		{
			get { return __has_item; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_item = Item.DefaultInstance;
				__has_item = false;
			}
		}
		private bool __has_item;
		public Item Item
		{
			get { return __fld_item; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Item");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_item = value;
				__has_item = true;
			}
		}
		private Item __fld_item;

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
			if (__has_item && !IsValidItem(
				__fld_item, onError))
				errors++;
			return errors;
		}

		public IItemResponse AsReadOnly()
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
			if (ReferenceEquals(this, ItemResponse._defaultInstance))
				return;
			__fld_item.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_item = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_item = false;
			__fld_item = Item.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ItemResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_item = copy.__fld_item.Clone();
			return copy;
		}

		public ItemResponse Clone()
		{
			return (ItemResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IItemResponse)
				MergeFrom((IItemResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IItemResponse other)
		{
			if (other.HasItem)
				Item = other.Item.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ItemResponse", reader);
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
			"item"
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
			if (ItemResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Item Item
					{
						var value = __fld_item;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Item.DefaultInstance) ?
								new Item() : new Item(__fld_item);
						value.ReadXml(name, reader);
						__fld_item = value;
						__has_item = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ItemResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_item)
				__fld_item.WriteXml("item", writer);
		}
	}
}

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

	[XmlType("Gateway")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class Gateway : IGateway, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Name = 1,
			AutobillCapable = 2
		}

		private static readonly Gateway _defaultInstance = new Gateway(false);
		public static Gateway DefaultInstance { get { return Gateway._defaultInstance; } }

		static Gateway()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected Gateway(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public Gateway() : this(true)
		{
		}

		public Gateway(IGateway copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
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
		// autobill_capable
		//
		public bool HasAutobillCapable
		{
			get { return __has_autobillCapable; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_autobillCapable = false;
				__has_autobillCapable = false;
			}
		}
		private bool __has_autobillCapable;
		[System.ComponentModel.DefaultValue(false)]
		public bool AutobillCapable
		{
			get { return __fld_autobillCapable; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_autobillCapable = value;
				__has_autobillCapable = true;
			}
		}
		private bool __fld_autobillCapable;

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
			if (__has_name && !IsValidName(
				__fld_name, onError))
				errors++;
			return errors;
		}

		public IGateway AsReadOnly()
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
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_name = false;
			__fld_name = "";
			__has_autobillCapable = false;
			__fld_autobillCapable = false;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (Gateway)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public Gateway Clone()
		{
			return (Gateway)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IGateway)
				MergeFrom((IGateway)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IGateway other)
		{
			if (other.HasName)
				Name = other.Name;
			if (other.HasAutobillCapable)
				AutobillCapable = other.AutobillCapable;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("Gateway", reader);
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
			"autobill_capable",
			"name"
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
				case 0: // bool AutobillCapable
					if (sb.Length > 0)
					{
						__fld_autobillCapable = TypeConverter.Instance.ParseBoolean(sb.ToString(), "1|0", CultureInfo.InvariantCulture);
						__has_autobillCapable = true;
					}
					break;
				case 1: // string Name
					__fld_name = sb.ToString();
					__has_name = true;
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("Gateway", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_name)
				writer.WriteElementString("name", __fld_name);
			if (__has_autobillCapable)
				writer.WriteElementString("autobill_capable", TypeConverter.Instance.ToString(__fld_autobillCapable, "1|0", CultureInfo.InvariantCulture));
		}
	}
}

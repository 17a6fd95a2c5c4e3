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

	[XmlType("Language")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class Language : ILanguage, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Code = 1,
			Name = 2
		}

		private static readonly Language _defaultInstance = new Language(false);
		public static Language DefaultInstance { get { return Language._defaultInstance; } }

		static Language()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected Language(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public Language() : this(true)
		{
		}

		public Language(ILanguage copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidCode(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Code, ResourceMessages.MustNotBeNull,
							TypeFields.Code));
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

		//
		// code
		//
		public bool HasCode
		{
			get { return __has_code; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_code = "";
				__has_code = false;
			}
		}
		private bool __has_code;
		public string Code
		{
			get { return __fld_code; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Code");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_code = value;
				__has_code = true;
			}
		}
		private string __fld_code;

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
			if (__has_code && !IsValidCode(
				__fld_code, onError))
				errors++;
			if (__has_name && !IsValidName(
				__fld_name, onError))
				errors++;
			return errors;
		}

		public ILanguage AsReadOnly()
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
			__has_code = true;
			__has_name = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_code = false;
			__fld_code = "";
			__has_name = false;
			__fld_name = "";
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (Language)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public Language Clone()
		{
			return (Language)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is ILanguage)
				MergeFrom((ILanguage)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(ILanguage other)
		{
			if (other.HasCode)
				Code = other.Code;
			if (other.HasName)
				Name = other.Name;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("Language", reader);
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
			"code",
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
				case 0: // string Code
					__fld_code = sb.ToString();
					__has_code = true;
					break;
				case 1: // string Name
					__fld_name = sb.ToString();
					__has_name = true;
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("Language", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_code)
				writer.WriteElementString("code", __fld_code);
			if (__has_name)
				writer.WriteElementString("name", __fld_name);
		}
	}
}

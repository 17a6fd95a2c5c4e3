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

	[XmlType("LanguagesResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class LanguagesResponse : ILanguagesResponse, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Languages = 1
		}

		private static readonly LanguagesResponse _defaultInstance = new LanguagesResponse(false);
		public static LanguagesResponse DefaultInstance { get { return LanguagesResponse._defaultInstance; } }

		static LanguagesResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected LanguagesResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public LanguagesResponse() : this(true)
		{
		}

		public LanguagesResponse(ILanguagesResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidLanguages(Languages value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Languages, ResourceMessages.MustNotBeNull,
							TypeFields.Languages));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Languages, errors));
				return false;
			}
			return true;
		}

		//
		// languages
		//
		public bool HasLanguages
		{
			get { return __has_languages; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_languages = Languages.DefaultInstance;
				__has_languages = false;
			}
		}
		private bool __has_languages;
		public Languages Languages
		{
			get { return __fld_languages; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Languages");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_languages = value;
				__has_languages = true;
			}
		}
		private Languages __fld_languages;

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
			if (__has_languages && !IsValidLanguages(
				__fld_languages, onError))
				errors++;
			return errors;
		}

		public ILanguagesResponse AsReadOnly()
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
			if (ReferenceEquals(this, LanguagesResponse._defaultInstance))
				return;
			__fld_languages.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_languages = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_languages = false;
			__fld_languages = Languages.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (LanguagesResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_languages = copy.__fld_languages.Clone();
			return copy;
		}

		public LanguagesResponse Clone()
		{
			return (LanguagesResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is ILanguagesResponse)
				MergeFrom((ILanguagesResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(ILanguagesResponse other)
		{
			if (other.HasLanguages)
				Languages = other.Languages.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("LanguagesResponse", reader);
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
			"languages"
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
			if (LanguagesResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Languages Languages
					{
						var value = __fld_languages;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Languages.DefaultInstance) ?
								new Languages() : new Languages(__fld_languages);
						value.ReadXml(name, reader);
						__fld_languages = value;
						__has_languages = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("LanguagesResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_languages)
				__fld_languages.WriteXml("languages", writer);
		}
	}
}

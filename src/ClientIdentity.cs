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

	[XmlType("ClientIdentity")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ClientIdentity : IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			ClientId = 1
		}

		private static readonly ClientIdentity _defaultInstance = new ClientIdentity(false);
		public static ClientIdentity DefaultInstance { get { return ClientIdentity._defaultInstance; } }

		static ClientIdentity()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ClientIdentity(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ClientIdentity() : this(true)
		{
		}

		public ClientIdentity(ClientIdentity copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidClientId(ClientId value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.ClientId, errors));
				return false;
			}
			return true;
		}

		//
		// client_id
		//
		public bool HasClientId
		{
			get { return __has_clientId; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_clientId = new ClientId(0UL);
				__has_clientId = false;
			}
		}
		private bool __has_clientId;
		public ClientId ClientId
		{
			get { return __fld_clientId; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_clientId = value;
				__has_clientId = true;
			}
		}
		private ClientId __fld_clientId;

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
			if (__has_clientId && !IsValidClientId(
				__fld_clientId, onError))
				errors++;
			return errors;
		}

		public ClientIdentity AsReadOnly()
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
			// Nothing to do.
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_clientId = false;
			__fld_clientId = new ClientId(0UL);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ClientIdentity)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public ClientIdentity Clone()
		{
			return (ClientIdentity)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is ClientIdentity)
				MergeFrom((ClientIdentity)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(ClientIdentity other)
		{
			if (other.HasClientId)
				ClientId = other.ClientId;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ClientIdentity", reader);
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
			"client_id"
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
				case 0: // ClientId ClientId
					if (sb.Length > 0)
					{
						__fld_clientId = new ClientId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_clientId = true;
					}
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ClientIdentity", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_clientId)
				writer.WriteElementString("client_id", TypeConverter.Instance.ToString(__fld_clientId.Value, null, CultureInfo.InvariantCulture));
		}
	}
}

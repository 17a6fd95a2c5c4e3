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

	[XmlType("GatewayTransaction")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class GatewayTransaction : IGatewayTransaction, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			ReferenceId = 1,
			GatewayName = 2
		}

		private static readonly GatewayTransaction _defaultInstance = new GatewayTransaction(false);
		public static GatewayTransaction DefaultInstance { get { return GatewayTransaction._defaultInstance; } }

		static GatewayTransaction()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected GatewayTransaction(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public GatewayTransaction() : this(true)
		{
		}

		public GatewayTransaction(IGatewayTransaction copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidReferenceId(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.ReferenceId, ResourceMessages.MustNotBeNull,
							TypeFields.ReferenceId));
				return false;
			}
			return true;
		}

		public static bool IsValidGatewayName(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.GatewayName, ResourceMessages.MustNotBeNull,
							TypeFields.GatewayName));
				return false;
			}
			return true;
		}

		//
		// reference_id
		//
		public bool HasReferenceId
		{
			get { return __has_referenceId; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_referenceId = "";
				__has_referenceId = false;
			}
		}
		private bool __has_referenceId;
		public string ReferenceId
		{
			get { return __fld_referenceId; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("ReferenceId");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_referenceId = value;
				__has_referenceId = true;
			}
		}
		private string __fld_referenceId;

		//
		// gateway_name
		//
		public bool HasGatewayName
		{
			get { return __has_gatewayName; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_gatewayName = "";
				__has_gatewayName = false;
			}
		}
		private bool __has_gatewayName;
		public string GatewayName
		{
			get { return __fld_gatewayName; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("GatewayName");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_gatewayName = value;
				__has_gatewayName = true;
			}
		}
		private string __fld_gatewayName;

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
			if (__has_referenceId && !IsValidReferenceId(
				__fld_referenceId, onError))
				errors++;
			if (__has_gatewayName && !IsValidGatewayName(
				__fld_gatewayName, onError))
				errors++;
			return errors;
		}

		public IGatewayTransaction AsReadOnly()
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
			__has_referenceId = true;
			__has_gatewayName = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_referenceId = false;
			__fld_referenceId = "";
			__has_gatewayName = false;
			__fld_gatewayName = "";
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (GatewayTransaction)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public GatewayTransaction Clone()
		{
			return (GatewayTransaction)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IGatewayTransaction)
				MergeFrom((IGatewayTransaction)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IGatewayTransaction other)
		{
			if (other.HasReferenceId)
				ReferenceId = other.ReferenceId;
			if (other.HasGatewayName)
				GatewayName = other.GatewayName;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("GatewayTransaction", reader);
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
			"gateway_name",
			"reference_id"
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
				case 0: // string GatewayName
					__fld_gatewayName = sb.ToString();
					__has_gatewayName = true;
					break;
				case 1: // string ReferenceId
					__fld_referenceId = sb.ToString();
					__has_referenceId = true;
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("GatewayTransaction", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_referenceId)
				writer.WriteElementString("reference_id", __fld_referenceId);
			if (__has_gatewayName)
				writer.WriteElementString("gateway_name", __fld_gatewayName);
		}
	}
}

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

	[XmlType("GatewaysRequest")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class GatewaysRequest : IGatewaysRequest, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			AutobillCapable = 1
		}

		private static readonly GatewaysRequest _defaultInstance = new GatewaysRequest(false);
		public static GatewaysRequest DefaultInstance { get { return GatewaysRequest._defaultInstance; } }

		static GatewaysRequest()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected GatewaysRequest(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public GatewaysRequest() : this(true)
		{
		}

		public GatewaysRequest(IGatewaysRequest copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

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
			return errors;
		}

		public IGatewaysRequest AsReadOnly()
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
			__has_autobillCapable = false;
			__fld_autobillCapable = false;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (GatewaysRequest)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public GatewaysRequest Clone()
		{
			return (GatewaysRequest)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IGatewaysRequest)
				MergeFrom((IGatewaysRequest)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IGatewaysRequest other)
		{
			if (other.HasAutobillCapable)
				AutobillCapable = other.AutobillCapable;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("GatewaysRequest", reader);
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
			"autobill_capable"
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
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("GatewaysRequest", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_autobillCapable)
				writer.WriteElementString("autobill_capable", TypeConverter.Instance.ToString(__fld_autobillCapable, "1|0", CultureInfo.InvariantCulture));
		}
	}
}

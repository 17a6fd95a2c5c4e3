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

	[XmlType("GatewaysResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class GatewaysResponse : IGatewaysResponse, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Gateways = 1
		}

		private static readonly GatewaysResponse _defaultInstance = new GatewaysResponse(false);
		public static GatewaysResponse DefaultInstance { get { return GatewaysResponse._defaultInstance; } }

		static GatewaysResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected GatewaysResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public GatewaysResponse() : this(true)
		{
		}

		public GatewaysResponse(IGatewaysResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidGateways(Gateways value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Gateways, ResourceMessages.MustNotBeNull,
							TypeFields.Gateways));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Gateways, errors));
				return false;
			}
			return true;
		}

		//
		// gateways
		//
		public bool HasGateways
		{
			get { return __has_gateways; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_gateways = Gateways.DefaultInstance;
				__has_gateways = false;
			}
		}
		private bool __has_gateways;
		public Gateways Gateways
		{
			get { return __fld_gateways; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Gateways");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_gateways = value;
				__has_gateways = true;
			}
		}
		private Gateways __fld_gateways;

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
			if (__has_gateways && !IsValidGateways(
				__fld_gateways, onError))
				errors++;
			return errors;
		}

		public IGatewaysResponse AsReadOnly()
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
			if (ReferenceEquals(this, GatewaysResponse._defaultInstance))
				return;
			__fld_gateways.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_gateways = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_gateways = false;
			__fld_gateways = Gateways.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (GatewaysResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_gateways = copy.__fld_gateways.Clone();
			return copy;
		}

		public GatewaysResponse Clone()
		{
			return (GatewaysResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IGatewaysResponse)
				MergeFrom((IGatewaysResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IGatewaysResponse other)
		{
			if (other.HasGateways)
				Gateways = other.Gateways.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("GatewaysResponse", reader);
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
			"gateways"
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
			if (GatewaysResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Gateways Gateways
					{
						var value = __fld_gateways;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Gateways.DefaultInstance) ?
								new Gateways() : new Gateways(__fld_gateways);
						value.ReadXml(name, reader);
						__fld_gateways = value;
						__has_gateways = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("GatewaysResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_gateways)
				__fld_gateways.WriteXml("gateways", writer);
		}
	}
}

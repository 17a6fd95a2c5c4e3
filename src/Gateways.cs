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

	[XmlType("Gateways")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class Gateways : IGateways, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Gateway = 1
		}

		private static readonly Gateways _defaultInstance = new Gateways(false);
		public static Gateways DefaultInstance { get { return Gateways._defaultInstance; } }

		static Gateways()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected Gateways(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public Gateways() : this(true)
		{
		}

		public Gateways(IGateways copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidGateway(Gateway value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Gateway, ResourceMessages.MustNotBeNull,
							TypeFields.Gateway));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Gateway, errors));
				return false;
			}
			return true;
		}

		//
		// gateway
		//
		public IList<Gateway> GatewayList
		{
			get
			{
				if (IsReadOnly())
					return __fld_gateway.AsReadOnly();
				return __fld_gateway;
			}
		}
		private List<Gateway> __fld_gateway;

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
			foreach (var item in __fld_gateway)
				if (!IsValidGateway(item, onError))
					errors++;
			return errors;
		}

		public IGateways AsReadOnly()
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
			if (ReferenceEquals(this, Gateways._defaultInstance))
				return;
			foreach (var item in __fld_gateway)
				item.MakeReadOnly();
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
			__fld_gateway = new List<Gateway>();
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (Gateways)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_gateway = new List<Gateway>(__fld_gateway.Count);
			foreach (var item in __fld_gateway)
				copy.__fld_gateway.Add(item.Clone());
			return copy;
		}

		public Gateways Clone()
		{
			return (Gateways)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IGateways)
				MergeFrom((IGateways)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IGateways other)
		{
			foreach (var item in other.GatewayList)
				GatewayList.Add(item.Clone());
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("Gateways", reader);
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
			"gateway"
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
			if (Gateways._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Gateway GatewayList
					{
						var value = new Gateway();
						value.ReadXml(name, reader);
						__fld_gateway.Add(value);
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("Gateways", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			foreach (var item in __fld_gateway)
				item.WriteXml("gateway", writer);
		}
	}
}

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

	[XmlType("PaymentIdentity")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class PaymentIdentity : IPaymentIdentity, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			PaymentId = 1
		}

		private static readonly PaymentIdentity _defaultInstance = new PaymentIdentity(false);
		public static PaymentIdentity DefaultInstance { get { return PaymentIdentity._defaultInstance; } }

		static PaymentIdentity()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected PaymentIdentity(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public PaymentIdentity() : this(true)
		{
		}

		public PaymentIdentity(IPaymentIdentity copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidPaymentId(PaymentId value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.PaymentId, errors));
				return false;
			}
			return true;
		}

		//
		// payment_id
		//
		public bool HasPaymentId
		{
			get { return __has_paymentId; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_paymentId = new PaymentId(0UL);
				__has_paymentId = false;
			}
		}
		private bool __has_paymentId;
		public PaymentId PaymentId
		{
			get { return __fld_paymentId; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_paymentId = value;
				__has_paymentId = true;
			}
		}
		private PaymentId __fld_paymentId;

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
			if (__has_paymentId && !IsValidPaymentId(
				__fld_paymentId, onError))
				errors++;
			return errors;
		}

		public IPaymentIdentity AsReadOnly()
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
			__has_paymentId = false;
			__fld_paymentId = new PaymentId(0UL);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (PaymentIdentity)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public PaymentIdentity Clone()
		{
			return (PaymentIdentity)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IPaymentIdentity)
				MergeFrom((IPaymentIdentity)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IPaymentIdentity other)
		{
			if (other.HasPaymentId)
				PaymentId = other.PaymentId;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("PaymentIdentity", reader);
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
			"payment_id"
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
				case 0: // PaymentId PaymentId
					if (sb.Length > 0)
					{
						__fld_paymentId = new PaymentId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_paymentId = true;
					}
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("PaymentIdentity", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_paymentId)
				writer.WriteElementString("payment_id", TypeConverter.Instance.ToString(__fld_paymentId.Value, null, CultureInfo.InvariantCulture));
		}
	}
}

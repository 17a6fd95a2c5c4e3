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

	[XmlType("PaymentsResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class PaymentsResponse : IPaymentsResponse, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Payments = 1
		}

		private static readonly PaymentsResponse _defaultInstance = new PaymentsResponse(false);
		public static PaymentsResponse DefaultInstance { get { return PaymentsResponse._defaultInstance; } }

		static PaymentsResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected PaymentsResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public PaymentsResponse() : this(true)
		{
		}

		public PaymentsResponse(IPaymentsResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidPayments(Payments value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Payments, ResourceMessages.MustNotBeNull,
							TypeFields.Payments));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Payments, errors));
				return false;
			}
			return true;
		}

		//
		// payments
		//
		public bool HasPayments
		{
			get { return __has_payments; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_payments = Payments.DefaultInstance;
				__has_payments = false;
			}
		}
		private bool __has_payments;
		public Payments Payments
		{
			get { return __fld_payments; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Payments");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_payments = value;
				__has_payments = true;
			}
		}
		private Payments __fld_payments;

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
			if (__has_payments && !IsValidPayments(
				__fld_payments, onError))
				errors++;
			return errors;
		}

		public IPaymentsResponse AsReadOnly()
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
			if (ReferenceEquals(this, PaymentsResponse._defaultInstance))
				return;
			__fld_payments.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_payments = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_payments = false;
			__fld_payments = Payments.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (PaymentsResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_payments = copy.__fld_payments.Clone();
			return copy;
		}

		public PaymentsResponse Clone()
		{
			return (PaymentsResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IPaymentsResponse)
				MergeFrom((IPaymentsResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IPaymentsResponse other)
		{
			if (other.HasPayments)
				Payments = other.Payments.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("PaymentsResponse", reader);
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
			"payments"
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
			if (PaymentsResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Payments Payments
					{
						var value = __fld_payments;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Payments.DefaultInstance) ?
								new Payments() : new Payments(__fld_payments);
						value.ReadXml(name, reader);
						__fld_payments = value;
						__has_payments = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("PaymentsResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_payments)
				__fld_payments.WriteXml("payments", writer);
		}
	}
}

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

	[XmlType("PaymentUpdateRequest")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class PaymentUpdateRequest : IPaymentUpdateRequest, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Payment = 1
		}

		private static readonly PaymentUpdateRequest _defaultInstance = new PaymentUpdateRequest(false);
		public static PaymentUpdateRequest DefaultInstance { get { return PaymentUpdateRequest._defaultInstance; } }

		static PaymentUpdateRequest()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected PaymentUpdateRequest(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public PaymentUpdateRequest() : this(true)
		{
		}

		public PaymentUpdateRequest(IPaymentUpdateRequest copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidPayment(PaymentUpdate value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Payment, ResourceMessages.MustNotBeNull,
							TypeFields.Payment));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Payment, errors));
				return false;
			}
			return true;
		}

		//
		// payment
		//
		public bool HasPayment
		{
			get { return __has_payment; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_payment = PaymentUpdate.DefaultInstance;
				__has_payment = false;
			}
		}
		private bool __has_payment;
		public PaymentUpdate Payment
		{
			get { return __fld_payment; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Payment");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_payment = value;
				__has_payment = true;
			}
		}
		private PaymentUpdate __fld_payment;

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
			if (__has_payment && !IsValidPayment(
				__fld_payment, onError))
				errors++;
			return errors;
		}

		public IPaymentUpdateRequest AsReadOnly()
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
			if (ReferenceEquals(this, PaymentUpdateRequest._defaultInstance))
				return;
			__fld_payment.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_payment = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_payment = false;
			__fld_payment = PaymentUpdate.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (PaymentUpdateRequest)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_payment = copy.__fld_payment.Clone();
			return copy;
		}

		public PaymentUpdateRequest Clone()
		{
			return (PaymentUpdateRequest)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IPaymentUpdateRequest)
				MergeFrom((IPaymentUpdateRequest)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IPaymentUpdateRequest other)
		{
			if (other.HasPayment)
				Payment = other.Payment.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("PaymentUpdateRequest", reader);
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
			"payment"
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
			if (PaymentUpdateRequest._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // PaymentUpdate Payment
					{
						var value = __fld_payment;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, PaymentUpdate.DefaultInstance) ?
								new PaymentUpdate() : new PaymentUpdate(__fld_payment);
						value.ReadXml(name, reader);
						__fld_payment = value;
						__has_payment = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("PaymentUpdateRequest", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_payment)
				__fld_payment.WriteXml("payment", writer);
		}
	}
}

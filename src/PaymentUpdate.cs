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

	[XmlType("PaymentUpdate")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class PaymentUpdate : IPaymentUpdate, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			PaymentId = 1,
			InvoiceId = 2,
			Date = 3,
			Amount = 4,
			CurrencyCode = 5,
			Type = 6,
			Notes = 7,
			Updated = 8,
			GatewayTransaction = 9
		}

		private static readonly PaymentUpdate _defaultInstance = new PaymentUpdate(false);
		public static PaymentUpdate DefaultInstance { get { return PaymentUpdate._defaultInstance; } }

		static PaymentUpdate()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected PaymentUpdate(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public PaymentUpdate() : this(true)
		{
		}

		public PaymentUpdate(IPaymentUpdate copyFrom) : this(true)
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

		public static bool IsValidInvoiceId(InvoiceId value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.InvoiceId, errors));
				return false;
			}
			return true;
		}

		public static bool IsValidCurrencyCode(CurrencyCode value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.CurrencyCode, errors));
				return false;
			}
			return true;
		}

		public static bool IsValidType(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Type, ResourceMessages.MustNotBeNull,
							TypeFields.Type));
				return false;
			}
			return true;
		}

		public static bool IsValidNotes(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Notes, ResourceMessages.MustNotBeNull,
							TypeFields.Notes));
				return false;
			}
			return true;
		}

		public static bool IsValidGatewayTransaction(GatewayTransaction value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.GatewayTransaction, ResourceMessages.MustNotBeNull,
							TypeFields.GatewayTransaction));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.GatewayTransaction, errors));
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

		//
		// invoice_id
		//
		public bool HasInvoiceId
		{
			get { return __has_invoiceId; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_invoiceId = new InvoiceId(0UL);
				__has_invoiceId = false;
			}
		}
		private bool __has_invoiceId;
		public InvoiceId InvoiceId
		{
			get { return __fld_invoiceId; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_invoiceId = value;
				__has_invoiceId = true;
			}
		}
		private InvoiceId __fld_invoiceId;

		//
		// date
		//
		public bool HasDate
		{
			get { return __has_date; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_date = DateTime.MinValue;
				__has_date = false;
			}
		}
		private bool __has_date;
		public DateTime Date
		{
			get { return __fld_date; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_date = value;
				__has_date = true;
			}
		}
		private DateTime __fld_date;

		//
		// amount
		//
		public bool HasAmount
		{
			get { return __has_amount; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_amount = 0D;
				__has_amount = false;
			}
		}
		private bool __has_amount;
		[System.ComponentModel.DefaultValue(0D)]
		public double Amount
		{
			get { return __fld_amount; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_amount = value;
				__has_amount = true;
			}
		}
		private double __fld_amount;

		//
		// currency_code
		//
		public bool HasCurrencyCode
		{
			get { return __has_currencyCode; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_currencyCode = new CurrencyCode("");
				__has_currencyCode = false;
			}
		}
		private bool __has_currencyCode;
		public CurrencyCode CurrencyCode
		{
			get { return __fld_currencyCode; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_currencyCode = value;
				__has_currencyCode = true;
			}
		}
		private CurrencyCode __fld_currencyCode;

		//
		// type
		//
		public bool HasType
		{
			get { return __has_type; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_type = "";
				__has_type = false;
			}
		}
		private bool __has_type;
		public string Type
		{
			get { return __fld_type; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Type");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_type = value;
				__has_type = true;
			}
		}
		private string __fld_type;

		//
		// notes
		//
		public bool HasNotes
		{
			get { return __has_notes; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_notes = "";
				__has_notes = false;
			}
		}
		private bool __has_notes;
		public string Notes
		{
			get { return __fld_notes; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Notes");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_notes = value;
				__has_notes = true;
			}
		}
		private string __fld_notes;

		//
		// updated
		//
		/// <summary>
		/// Read-only.
		/// </summary>
		public bool HasUpdated
		{
			get { return __has_updated; }
		}
		private bool __has_updated;
		/// <summary>
		/// Read-only.
		/// </summary>
		public DateTime Updated
		{
			get { return __fld_updated; }
			private set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_updated = value;
				__has_updated = true;
			}
		}
		private DateTime __fld_updated;

		//
		// gateway_transaction
		//
		public bool HasGatewayTransaction
		{
			get { return __has_gatewayTransaction; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_gatewayTransaction = GatewayTransaction.DefaultInstance;
				__has_gatewayTransaction = false;
			}
		}
		private bool __has_gatewayTransaction;
		public GatewayTransaction GatewayTransaction
		{
			get { return __fld_gatewayTransaction; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("GatewayTransaction");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_gatewayTransaction = value;
				__has_gatewayTransaction = true;
			}
		}
		private GatewayTransaction __fld_gatewayTransaction;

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
			if (__has_invoiceId && !IsValidInvoiceId(
				__fld_invoiceId, onError))
				errors++;
			if (__has_currencyCode && !IsValidCurrencyCode(
				__fld_currencyCode, onError))
				errors++;
			if (__has_type && !IsValidType(
				__fld_type, onError))
				errors++;
			if (__has_notes && !IsValidNotes(
				__fld_notes, onError))
				errors++;
			if (__has_gatewayTransaction && !IsValidGatewayTransaction(
				__fld_gatewayTransaction, onError))
				errors++;
			return errors;
		}

		public IPaymentUpdate AsReadOnly()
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
			if (ReferenceEquals(this, PaymentUpdate._defaultInstance))
				return;
			__fld_gatewayTransaction.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_type = true;
			__has_notes = true;
			__has_gatewayTransaction = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_paymentId = false;
			__fld_paymentId = new PaymentId(0UL);
			__has_invoiceId = false;
			__fld_invoiceId = new InvoiceId(0UL);
			__has_date = false;
			__fld_date = DateTime.MinValue;
			__has_amount = false;
			__fld_amount = 0D;
			__has_currencyCode = false;
			__fld_currencyCode = new CurrencyCode("");
			__has_type = false;
			__fld_type = "";
			__has_notes = false;
			__fld_notes = "";
			__has_updated = false;
			__fld_updated = DateTime.MinValue;
			__has_gatewayTransaction = false;
			__fld_gatewayTransaction = GatewayTransaction.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (PaymentUpdate)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_gatewayTransaction = copy.__fld_gatewayTransaction.Clone();
			return copy;
		}

		public PaymentUpdate Clone()
		{
			return (PaymentUpdate)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IPaymentUpdate)
				MergeFrom((IPaymentUpdate)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IPaymentUpdate other)
		{
			if (other.HasPaymentId)
				PaymentId = other.PaymentId;
			if (other.HasInvoiceId)
				InvoiceId = other.InvoiceId;
			if (other.HasDate)
				Date = other.Date;
			if (other.HasAmount)
				Amount = other.Amount;
			if (other.HasCurrencyCode)
				CurrencyCode = other.CurrencyCode;
			if (other.HasType)
				Type = other.Type;
			if (other.HasNotes)
				Notes = other.Notes;
			if (other.HasUpdated)
				Updated = other.Updated;
			if (other.HasGatewayTransaction)
				GatewayTransaction = other.GatewayTransaction.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("PaymentUpdate", reader);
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
			"amount",
			"currency_code",
			"date",
			"gateway_transaction",
			"invoice_id",
			"notes",
			"payment_id",
			"type",
			"updated"
		};

		private static readonly bool[] _isMessageFldIx = new bool[]
		{
			false,
			false,
			false,
			true,
			false,
			false,
			false,
			false,
			false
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
			if (PaymentUpdate._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 3: // GatewayTransaction GatewayTransaction
					{
						var value = __fld_gatewayTransaction;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, GatewayTransaction.DefaultInstance) ?
								new GatewayTransaction() : new GatewayTransaction(__fld_gatewayTransaction);
						value.ReadXml(name, reader);
						__fld_gatewayTransaction = value;
						__has_gatewayTransaction = true;
						break;
					}
				}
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
				case 0: // double Amount
					if (sb.Length > 0)
					{
						__fld_amount = TypeConverter.Instance.ParseDouble(sb.ToString(), null, CultureInfo.InvariantCulture);
						__has_amount = true;
					}
					break;
				case 1: // CurrencyCode CurrencyCode
					__fld_currencyCode = new CurrencyCode(sb.ToString());
					__has_currencyCode = true;
					break;
				case 2: // DateTime Date
					if (sb.Length > 0)
					{
						__fld_date = TypeConverter.Instance.ParseDateTime(sb.ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
						__has_date = true;
					}
					break;
				case 4: // InvoiceId InvoiceId
					if (sb.Length > 0)
					{
						__fld_invoiceId = new InvoiceId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_invoiceId = true;
					}
					break;
				case 5: // string Notes
					__fld_notes = sb.ToString();
					__has_notes = true;
					break;
				case 6: // PaymentId PaymentId
					if (sb.Length > 0)
					{
						__fld_paymentId = new PaymentId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_paymentId = true;
					}
					break;
				case 7: // string Type
					__fld_type = sb.ToString();
					__has_type = true;
					break;
				case 8: // DateTime Updated
					if (sb.Length > 0)
					{
						__fld_updated = TypeConverter.Instance.ParseDateTime(sb.ToString(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
						__has_updated = true;
					}
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("PaymentUpdate", writer);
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
			if (__has_invoiceId)
				writer.WriteElementString("invoice_id", TypeConverter.Instance.ToString(__fld_invoiceId.Value, null, CultureInfo.InvariantCulture));
			if (__has_date)
				writer.WriteElementString("date", TypeConverter.Instance.ToString(__fld_date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
			if (__has_amount)
				writer.WriteElementString("amount", TypeConverter.Instance.ToString(__fld_amount, null, CultureInfo.InvariantCulture));
			if (__has_currencyCode)
				writer.WriteElementString("currency_code", __fld_currencyCode.Value);
			if (__has_type)
				writer.WriteElementString("type", __fld_type);
			if (__has_notes)
				writer.WriteElementString("notes", __fld_notes);
			if (__has_gatewayTransaction)
				__fld_gatewayTransaction.WriteXml("gateway_transaction", writer);
		}
	}
}

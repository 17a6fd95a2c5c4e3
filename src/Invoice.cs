namespace Zensario.Library.Model
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Globalization;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	using NClassify.Library;

	[XmlType("Invoice")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class Invoice : ClientBill, IInvoice, IBuilder
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			InvoiceId = 1,
			Date = 21,
			AmountOutstanding = 100,
			RecurringId = 101,
			ReturnUri = 121,
			Updated = 122
		}

		private static readonly Invoice _defaultInstance = new Invoice(false);
		public static Invoice DefaultInstance { get { return Invoice._defaultInstance; } }

		static Invoice()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		protected Invoice(bool initialize) : base(initialize)
		{
			if (initialize)
				Initialize();
		}

		public Invoice() : this(true)
		{
		}

		public Invoice(IInvoice copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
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

		public static bool IsValidRecurringId(RecurringId value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.RecurringId, errors));
				return false;
			}
			return true;
		}

		public static bool IsValidReturnUri(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.ReturnUri, ResourceMessages.MustNotBeNull,
							TypeFields.ReturnUri));
				return false;
			}
			return true;
		}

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
		// amount_outstanding
		//
		public bool HasAmountOutstanding
		{
			get { return __has_amountOutstanding; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_amountOutstanding = 0D;
				__has_amountOutstanding = false;
			}
		}
		private bool __has_amountOutstanding;
		[System.ComponentModel.DefaultValue(0D)]
		public double AmountOutstanding
		{
			get { return __fld_amountOutstanding; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_amountOutstanding = value;
				__has_amountOutstanding = true;
			}
		}
		private double __fld_amountOutstanding;

		//
		// recurring_id
		//
		public bool HasRecurringId
		{
			get { return __has_recurringId; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_recurringId = new RecurringId(0UL);
				__has_recurringId = false;
			}
		}
		private bool __has_recurringId;
		public RecurringId RecurringId
		{
			get { return __fld_recurringId; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_recurringId = value;
				__has_recurringId = true;
			}
		}
		private RecurringId __fld_recurringId;

		//
		// return_uri
		//
		public bool HasReturnUri
		{
			get { return __has_returnUri; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_returnUri = "";
				__has_returnUri = false;
			}
		}
		private bool __has_returnUri;
		public string ReturnUri
		{
			get { return __fld_returnUri; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("ReturnUri");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_returnUri = value;
				__has_returnUri = true;
			}
		}
		private string __fld_returnUri;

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

		public override int GetBrokenRules(Action<ValidationError> onError)
		{
			var errors = 0;
			if (__has_invoiceId && !IsValidInvoiceId(
				__fld_invoiceId, onError))
				errors++;
			if (__has_recurringId && !IsValidRecurringId(
				__fld_recurringId, onError))
				errors++;
			if (__has_returnUri && !IsValidReturnUri(
				__fld_returnUri, onError))
				errors++;
			errors += base.GetBrokenRules(onError);
			return errors;
		}

		public override void MakeReadOnly()
		{
			if (IsReadOnly())
				return;
			base.MakeReadOnly();
		}

		public override void AcceptDefaults()
		{
			base.AcceptDefaults();
			__has_returnUri = true;
		}

		public override void Clear()
		{
			base.Clear();
			Initialize();
		}

		private void Initialize()
		{
			__has_invoiceId = false;
			__fld_invoiceId = new InvoiceId(0UL);
			__has_date = false;
			__fld_date = DateTime.MinValue;
			__has_amountOutstanding = false;
			__fld_amountOutstanding = 0D;
			__has_recurringId = false;
			__fld_recurringId = new RecurringId(0UL);
			__has_returnUri = false;
			__fld_returnUri = "";
			__has_updated = false;
			__fld_updated = DateTime.MinValue;
		}

		protected override object MemberwiseClone()
		{
			var copy = (Invoice)base.MemberwiseClone();
			return copy;
		}

		public Invoice Clone()
		{
			return (Invoice)MemberwiseClone();
		}

		public override void MergeFrom(IMessage other)
		{
			if (other is IInvoice)
				MergeFrom((IInvoice)other);
			base.MergeFrom(other);
		}

		public void MergeFrom(IInvoice other)
		{
			if (other.HasInvoiceId)
				InvoiceId = other.InvoiceId;
			if (other.HasDate)
				Date = other.Date;
			if (other.HasAmountOutstanding)
				AmountOutstanding = other.AmountOutstanding;
			if (other.HasRecurringId)
				RecurringId = other.RecurringId;
			if (other.HasReturnUri)
				ReturnUri = other.ReturnUri;
			if (other.HasUpdated)
				Updated = other.Updated;
			base.MergeFrom((IMessage)other);
		}

		private static readonly string[] _fieldNamesToIx = new string[]
		{
			"amount_outstanding",
			"date",
			"invoice_id",
			"recurring_id",
			"return_uri",
			"updated"
		};

		protected override void MergeField(XmlReader reader)
		{
			var name = reader.LocalName;
			var ix = Array.BinarySearch(_fieldNamesToIx, name, StringComparer.Ordinal);
			var isElement = reader.NodeType == XmlNodeType.Element;
			var isAttribute = !isElement && reader.NodeType == XmlNodeType.Attribute;
			if (!isElement && !isAttribute)
				throw new FormatException();
			if (ix < 0)
			{
				base.MergeField(reader);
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
				case 0: // double AmountOutstanding
					if (sb.Length > 0)
					{
						__fld_amountOutstanding = TypeConverter.Instance.ParseDouble(sb.ToString(), null, CultureInfo.InvariantCulture);
						__has_amountOutstanding = true;
					}
					break;
				case 1: // DateTime Date
					if (sb.Length > 0)
					{
						__fld_date = TypeConverter.Instance.ParseDateTime(sb.ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
						__has_date = true;
					}
					break;
				case 2: // InvoiceId InvoiceId
					if (sb.Length > 0)
					{
						__fld_invoiceId = new InvoiceId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_invoiceId = true;
					}
					break;
				case 3: // RecurringId RecurringId
					if (sb.Length > 0)
					{
						__fld_recurringId = new RecurringId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_recurringId = true;
					}
					break;
				case 4: // string ReturnUri
					__fld_returnUri = sb.ToString();
					__has_returnUri = true;
					break;
				case 5: // DateTime Updated
					if (sb.Length > 0)
					{
						__fld_updated = TypeConverter.Instance.ParseDateTime(sb.ToString(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
						__has_updated = true;
					}
					break;
			}
		}

		public override void MergeTo(XmlWriter writer)
		{
			base.MergeTo(writer);
			if (__has_invoiceId)
				writer.WriteElementString("invoice_id", TypeConverter.Instance.ToString(__fld_invoiceId.Value, null, CultureInfo.InvariantCulture));
			if (__has_date)
				writer.WriteElementString("date", TypeConverter.Instance.ToString(__fld_date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
			if (__has_amountOutstanding)
				writer.WriteElementString("amount_outstanding", TypeConverter.Instance.ToString(__fld_amountOutstanding, null, CultureInfo.InvariantCulture));
			if (__has_recurringId)
				writer.WriteElementString("recurring_id", TypeConverter.Instance.ToString(__fld_recurringId.Value, null, CultureInfo.InvariantCulture));
			if (__has_returnUri)
				writer.WriteElementString("return_uri", __fld_returnUri);
		}
	}
}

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

	[XmlType("InvoiceResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class InvoiceResponse : IInvoiceResponse, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Invoice = 1
		}

		private static readonly InvoiceResponse _defaultInstance = new InvoiceResponse(false);
		public static InvoiceResponse DefaultInstance { get { return InvoiceResponse._defaultInstance; } }

		static InvoiceResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected InvoiceResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public InvoiceResponse() : this(true)
		{
		}

		public InvoiceResponse(IInvoiceResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidInvoice(Invoice value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Invoice, ResourceMessages.MustNotBeNull,
							TypeFields.Invoice));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Invoice, errors));
				return false;
			}
			return true;
		}

		//
		// invoice
		//
		public bool HasInvoice
		{
			get { return __has_invoice; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_invoice = Invoice.DefaultInstance;
				__has_invoice = false;
			}
		}
		private bool __has_invoice;
		public Invoice Invoice
		{
			get { return __fld_invoice; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Invoice");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_invoice = value;
				__has_invoice = true;
			}
		}
		private Invoice __fld_invoice;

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
			if (__has_invoice && !IsValidInvoice(
				__fld_invoice, onError))
				errors++;
			return errors;
		}

		public IInvoiceResponse AsReadOnly()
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
			if (ReferenceEquals(this, InvoiceResponse._defaultInstance))
				return;
			__fld_invoice.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_invoice = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_invoice = false;
			__fld_invoice = Invoice.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (InvoiceResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_invoice = copy.__fld_invoice.Clone();
			return copy;
		}

		public InvoiceResponse Clone()
		{
			return (InvoiceResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IInvoiceResponse)
				MergeFrom((IInvoiceResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IInvoiceResponse other)
		{
			if (other.HasInvoice)
				Invoice = other.Invoice.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("InvoiceResponse", reader);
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
			"invoice"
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
			if (InvoiceResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Invoice Invoice
					{
						var value = __fld_invoice;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Invoice.DefaultInstance) ?
								new Invoice() : new Invoice(__fld_invoice);
						value.ReadXml(name, reader);
						__fld_invoice = value;
						__has_invoice = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("InvoiceResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_invoice)
				__fld_invoice.WriteXml("invoice", writer);
		}
	}
}

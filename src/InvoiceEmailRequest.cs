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

	[XmlType("InvoiceEmailRequest")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class InvoiceEmailRequest : IInvoiceEmailRequest, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			InvoiceId = 1,
			Subject = 2,
			Message = 3
		}

		private static readonly InvoiceEmailRequest _defaultInstance = new InvoiceEmailRequest(false);
		public static InvoiceEmailRequest DefaultInstance { get { return InvoiceEmailRequest._defaultInstance; } }

		static InvoiceEmailRequest()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected InvoiceEmailRequest(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public InvoiceEmailRequest() : this(true)
		{
		}

		public InvoiceEmailRequest(IInvoiceEmailRequest copyFrom) : this(true)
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

		public static bool IsValidSubject(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Subject, ResourceMessages.MustNotBeNull,
							TypeFields.Subject));
				return false;
			}
			return true;
		}

		public static bool IsValidMessage(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Message, ResourceMessages.MustNotBeNull,
							TypeFields.Message));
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
		// subject
		//
		public bool HasSubject
		{
			get { return __has_subject; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_subject = "";
				__has_subject = false;
			}
		}
		private bool __has_subject;
		public string Subject
		{
			get { return __fld_subject; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Subject");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_subject = value;
				__has_subject = true;
			}
		}
		private string __fld_subject;

		//
		// message
		//
		public bool HasMessage
		{
			get { return __has_message; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_message = "";
				__has_message = false;
			}
		}
		private bool __has_message;
		public string Message
		{
			get { return __fld_message; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Message");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_message = value;
				__has_message = true;
			}
		}
		private string __fld_message;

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
			if (__has_invoiceId && !IsValidInvoiceId(
				__fld_invoiceId, onError))
				errors++;
			if (__has_subject && !IsValidSubject(
				__fld_subject, onError))
				errors++;
			if (__has_message && !IsValidMessage(
				__fld_message, onError))
				errors++;
			return errors;
		}

		public IInvoiceEmailRequest AsReadOnly()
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
			__has_subject = true;
			__has_message = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_invoiceId = false;
			__fld_invoiceId = new InvoiceId(0UL);
			__has_subject = false;
			__fld_subject = "";
			__has_message = false;
			__fld_message = "";
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (InvoiceEmailRequest)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public InvoiceEmailRequest Clone()
		{
			return (InvoiceEmailRequest)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IInvoiceEmailRequest)
				MergeFrom((IInvoiceEmailRequest)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IInvoiceEmailRequest other)
		{
			if (other.HasInvoiceId)
				InvoiceId = other.InvoiceId;
			if (other.HasSubject)
				Subject = other.Subject;
			if (other.HasMessage)
				Message = other.Message;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("InvoiceEmailRequest", reader);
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
			"invoice_id",
			"message",
			"subject"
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
				case 0: // InvoiceId InvoiceId
					if (sb.Length > 0)
					{
						__fld_invoiceId = new InvoiceId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_invoiceId = true;
					}
					break;
				case 1: // string Message
					__fld_message = sb.ToString();
					__has_message = true;
					break;
				case 2: // string Subject
					__fld_subject = sb.ToString();
					__has_subject = true;
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("InvoiceEmailRequest", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_invoiceId)
				writer.WriteElementString("invoice_id", TypeConverter.Instance.ToString(__fld_invoiceId.Value, null, CultureInfo.InvariantCulture));
			if (__has_subject)
				writer.WriteElementString("subject", __fld_subject);
			if (__has_message)
				writer.WriteElementString("message", __fld_message);
		}
	}
}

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

	[XmlType("InvoiceLines")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class InvoiceLines : IInvoiceLines, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			InvoiceId = 1,
			Lines = 2
		}

		private static readonly InvoiceLines _defaultInstance = new InvoiceLines(false);
		public static InvoiceLines DefaultInstance { get { return InvoiceLines._defaultInstance; } }

		static InvoiceLines()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected InvoiceLines(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public InvoiceLines() : this(true)
		{
		}

		public InvoiceLines(IInvoiceLines copyFrom) : this(true)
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

		public static bool IsValidLines(LineItems value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Lines, ResourceMessages.MustNotBeNull,
							TypeFields.Lines));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Lines, errors));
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
		// lines
		//
		public bool HasLines
		{
			get { return __has_lines; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_lines = LineItems.DefaultInstance;
				__has_lines = false;
			}
		}
		private bool __has_lines;
		public LineItems Lines
		{
			get { return __fld_lines; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Lines");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_lines = value;
				__has_lines = true;
			}
		}
		private LineItems __fld_lines;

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
			if (__has_lines && !IsValidLines(
				__fld_lines, onError))
				errors++;
			return errors;
		}

		public IInvoiceLines AsReadOnly()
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
			if (ReferenceEquals(this, InvoiceLines._defaultInstance))
				return;
			__fld_lines.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_lines = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_invoiceId = false;
			__fld_invoiceId = new InvoiceId(0UL);
			__has_lines = false;
			__fld_lines = LineItems.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (InvoiceLines)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_lines = copy.__fld_lines.Clone();
			return copy;
		}

		public InvoiceLines Clone()
		{
			return (InvoiceLines)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IInvoiceLines)
				MergeFrom((IInvoiceLines)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IInvoiceLines other)
		{
			if (other.HasInvoiceId)
				InvoiceId = other.InvoiceId;
			if (other.HasLines)
				Lines = other.Lines.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("InvoiceLines", reader);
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
			"lines"
		};

		private static readonly bool[] _isMessageFldIx = new bool[]
		{
			false,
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
			if (InvoiceLines._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 1: // LineItems Lines
					{
						var value = __fld_lines;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, LineItems.DefaultInstance) ?
								new LineItems() : new LineItems(__fld_lines);
						value.ReadXml(name, reader);
						__fld_lines = value;
						__has_lines = true;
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
				case 0: // InvoiceId InvoiceId
					if (sb.Length > 0)
					{
						__fld_invoiceId = new InvoiceId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_invoiceId = true;
					}
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("InvoiceLines", writer);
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
			if (__has_lines)
				__fld_lines.WriteXml("lines", writer);
		}
	}
}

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

	[XmlType("InvoiceLineIds")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class InvoiceLineIds : IInvoiceLineIds, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			InvoiceId = 1,
			LineId = 2
		}

		private static readonly InvoiceLineIds _defaultInstance = new InvoiceLineIds(false);
		public static InvoiceLineIds DefaultInstance { get { return InvoiceLineIds._defaultInstance; } }

		static InvoiceLineIds()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected InvoiceLineIds(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public InvoiceLineIds() : this(true)
		{
		}

		public InvoiceLineIds(IInvoiceLineIds copyFrom) : this(true)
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

		public static bool IsValidLineId(LineId value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.LineId, errors));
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
		// line_id
		//
		public IList<LineId> LineIdList
		{
			get
			{
				if (IsReadOnly())
					return __fld_lineId.AsReadOnly();
				return __fld_lineId;
			}
		}
		private List<LineId> __fld_lineId;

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
			foreach (var item in __fld_lineId)
				if (!IsValidLineId(item, onError))
					errors++;
			return errors;
		}

		public IInvoiceLineIds AsReadOnly()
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
			__has_invoiceId = false;
			__fld_invoiceId = new InvoiceId(0UL);
			__fld_lineId = new List<LineId>();
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (InvoiceLineIds)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_lineId = new List<LineId>(__fld_lineId);
			return copy;
		}

		public InvoiceLineIds Clone()
		{
			return (InvoiceLineIds)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IInvoiceLineIds)
				MergeFrom((IInvoiceLineIds)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IInvoiceLineIds other)
		{
			if (other.HasInvoiceId)
				InvoiceId = other.InvoiceId;
			foreach (var item in other.LineIdList)
				LineIdList.Add(item);
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("InvoiceLineIds", reader);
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
			"line_id"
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
				case 1: // LineId LineIdList
					if (sb.Length > 0)
						__fld_lineId.Add(new LineId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture)));
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("InvoiceLineIds", writer);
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
			foreach (var item in __fld_lineId)
				writer.WriteElementString("line_id", TypeConverter.Instance.ToString(item.Value, null, CultureInfo.InvariantCulture));
		}
	}
}

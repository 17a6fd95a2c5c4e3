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

	[XmlType("InvoicesResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class InvoicesResponse : IInvoicesResponse, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Invoices = 1
		}

		private static readonly InvoicesResponse _defaultInstance = new InvoicesResponse(false);
		public static InvoicesResponse DefaultInstance { get { return InvoicesResponse._defaultInstance; } }

		static InvoicesResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected InvoicesResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public InvoicesResponse() : this(true)
		{
		}

		public InvoicesResponse(IInvoicesResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidInvoices(Invoices value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Invoices, ResourceMessages.MustNotBeNull,
							TypeFields.Invoices));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Invoices, errors));
				return false;
			}
			return true;
		}

		//
		// invoices
		//
		public bool HasInvoices
		{
			get { return __has_invoices; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_invoices = Invoices.DefaultInstance;
				__has_invoices = false;
			}
		}
		private bool __has_invoices;
		public Invoices Invoices
		{
			get { return __fld_invoices; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Invoices");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_invoices = value;
				__has_invoices = true;
			}
		}
		private Invoices __fld_invoices;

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
			if (__has_invoices && !IsValidInvoices(
				__fld_invoices, onError))
				errors++;
			return errors;
		}

		public IInvoicesResponse AsReadOnly()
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
			if (ReferenceEquals(this, InvoicesResponse._defaultInstance))
				return;
			__fld_invoices.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_invoices = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_invoices = false;
			__fld_invoices = Invoices.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (InvoicesResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_invoices = copy.__fld_invoices.Clone();
			return copy;
		}

		public InvoicesResponse Clone()
		{
			return (InvoicesResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IInvoicesResponse)
				MergeFrom((IInvoicesResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IInvoicesResponse other)
		{
			if (other.HasInvoices)
				Invoices = other.Invoices.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("InvoicesResponse", reader);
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
			"invoices"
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
			if (InvoicesResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Invoices Invoices
					{
						var value = __fld_invoices;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Invoices.DefaultInstance) ?
								new Invoices() : new Invoices(__fld_invoices);
						value.ReadXml(name, reader);
						__fld_invoices = value;
						__has_invoices = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("InvoicesResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_invoices)
				__fld_invoices.WriteXml("invoices", writer);
		}
	}
}

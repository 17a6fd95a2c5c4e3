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

	[XmlType("ExpensesRequest")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ExpensesRequest : IExpensesRequest, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			ClientId = 1,
			Folder = 2,
			DateFrom = 3,
			DateTo = 4
		}

		private static readonly ExpensesRequest _defaultInstance = new ExpensesRequest(false);
		public static ExpensesRequest DefaultInstance { get { return ExpensesRequest._defaultInstance; } }

		static ExpensesRequest()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ExpensesRequest(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ExpensesRequest() : this(true)
		{
		}

		public ExpensesRequest(IExpensesRequest copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidClientId(ClientId value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.ClientId, errors));
				return false;
			}
			return true;
		}

		public static bool IsValidFolder(FolderType value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Folder, errors));
				return false;
			}
			return true;
		}

		//
		// client_id
		//
		public bool HasClientId
		{
			get { return __has_clientId; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_clientId = new ClientId(0UL);
				__has_clientId = false;
			}
		}
		private bool __has_clientId;
		public ClientId ClientId
		{
			get { return __fld_clientId; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_clientId = value;
				__has_clientId = true;
			}
		}
		private ClientId __fld_clientId;

		//
		// folder
		//
		public bool HasFolder
		{
			get { return __has_folder; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_folder = new FolderType("");
				__has_folder = false;
			}
		}
		private bool __has_folder;
		public FolderType Folder
		{
			get { return __fld_folder; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_folder = value;
				__has_folder = true;
			}
		}
		private FolderType __fld_folder;

		//
		// date_from
		//
		public bool HasDateFrom
		{
			get { return __has_dateFrom; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_dateFrom = DateTime.MinValue;
				__has_dateFrom = false;
			}
		}
		private bool __has_dateFrom;
		public DateTime DateFrom
		{
			get { return __fld_dateFrom; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_dateFrom = value;
				__has_dateFrom = true;
			}
		}
		private DateTime __fld_dateFrom;

		//
		// date_to
		//
		public bool HasDateTo
		{
			get { return __has_dateTo; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_dateTo = DateTime.MinValue;
				__has_dateTo = false;
			}
		}
		private bool __has_dateTo;
		public DateTime DateTo
		{
			get { return __fld_dateTo; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_dateTo = value;
				__has_dateTo = true;
			}
		}
		private DateTime __fld_dateTo;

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
			if (__has_clientId && !IsValidClientId(
				__fld_clientId, onError))
				errors++;
			if (__has_folder && !IsValidFolder(
				__fld_folder, onError))
				errors++;
			return errors;
		}

		public IExpensesRequest AsReadOnly()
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
			__has_clientId = false;
			__fld_clientId = new ClientId(0UL);
			__has_folder = false;
			__fld_folder = new FolderType("");
			__has_dateFrom = false;
			__fld_dateFrom = DateTime.MinValue;
			__has_dateTo = false;
			__fld_dateTo = DateTime.MinValue;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ExpensesRequest)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public ExpensesRequest Clone()
		{
			return (ExpensesRequest)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IExpensesRequest)
				MergeFrom((IExpensesRequest)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IExpensesRequest other)
		{
			if (other.HasClientId)
				ClientId = other.ClientId;
			if (other.HasFolder)
				Folder = other.Folder;
			if (other.HasDateFrom)
				DateFrom = other.DateFrom;
			if (other.HasDateTo)
				DateTo = other.DateTo;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ExpensesRequest", reader);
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
			"client_id",
			"date_from",
			"date_to",
			"folder"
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
				case 0: // ClientId ClientId
					if (sb.Length > 0)
					{
						__fld_clientId = new ClientId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_clientId = true;
					}
					break;
				case 1: // DateTime DateFrom
					if (sb.Length > 0)
					{
						__fld_dateFrom = TypeConverter.Instance.ParseDateTime(sb.ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
						__has_dateFrom = true;
					}
					break;
				case 2: // DateTime DateTo
					if (sb.Length > 0)
					{
						__fld_dateTo = TypeConverter.Instance.ParseDateTime(sb.ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
						__has_dateTo = true;
					}
					break;
				case 3: // FolderType Folder
					__fld_folder = new FolderType(sb.ToString());
					__has_folder = true;
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ExpensesRequest", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_clientId)
				writer.WriteElementString("client_id", TypeConverter.Instance.ToString(__fld_clientId.Value, null, CultureInfo.InvariantCulture));
			if (__has_folder)
				writer.WriteElementString("folder", __fld_folder.Value);
			if (__has_dateFrom)
				writer.WriteElementString("date_from", TypeConverter.Instance.ToString(__fld_dateFrom, "yyyy-MM-dd", CultureInfo.InvariantCulture));
			if (__has_dateTo)
				writer.WriteElementString("date_to", TypeConverter.Instance.ToString(__fld_dateTo, "yyyy-MM-dd", CultureInfo.InvariantCulture));
		}
	}
}

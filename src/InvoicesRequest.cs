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

	[XmlType("InvoicesRequest")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class InvoicesRequest : IInvoicesRequest, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			ClientId = 1,
			RecurringId = 2,
			Status = 3,
			Number = 4,
			DateFrom = 5,
			DateTo = 6,
			UpdatedFrom = 7,
			UpdatedTo = 8,
			Folder = 9
		}

		private static readonly InvoicesRequest _defaultInstance = new InvoicesRequest(false);
		public static InvoicesRequest DefaultInstance { get { return InvoicesRequest._defaultInstance; } }

		static InvoicesRequest()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected InvoicesRequest(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public InvoicesRequest() : this(true)
		{
		}

		public InvoicesRequest(IInvoicesRequest copyFrom) : this(true)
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

		public static bool IsValidStatus(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Status, ResourceMessages.MustNotBeNull,
							TypeFields.Status));
				return false;
			}
			return true;
		}

		public static bool IsValidNumber(string value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Number, ResourceMessages.MustNotBeNull,
							TypeFields.Number));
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
		// status
		//
		public bool HasStatus
		{
			get { return __has_status; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_status = "";
				__has_status = false;
			}
		}
		private bool __has_status;
		public string Status
		{
			get { return __fld_status; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Status");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_status = value;
				__has_status = true;
			}
		}
		private string __fld_status;

		//
		// number
		//
		public bool HasNumber
		{
			get { return __has_number; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_number = "";
				__has_number = false;
			}
		}
		private bool __has_number;
		public string Number
		{
			get { return __fld_number; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Number");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_number = value;
				__has_number = true;
			}
		}
		private string __fld_number;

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

		//
		// updated_from
		//
		public bool HasUpdatedFrom
		{
			get { return __has_updatedFrom; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_updatedFrom = DateTime.MinValue;
				__has_updatedFrom = false;
			}
		}
		private bool __has_updatedFrom;
		public DateTime UpdatedFrom
		{
			get { return __fld_updatedFrom; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_updatedFrom = value;
				__has_updatedFrom = true;
			}
		}
		private DateTime __fld_updatedFrom;

		//
		// updated_to
		//
		public bool HasUpdatedTo
		{
			get { return __has_updatedTo; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_updatedTo = DateTime.MinValue;
				__has_updatedTo = false;
			}
		}
		private bool __has_updatedTo;
		public DateTime UpdatedTo
		{
			get { return __fld_updatedTo; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_updatedTo = value;
				__has_updatedTo = true;
			}
		}
		private DateTime __fld_updatedTo;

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
			if (__has_recurringId && !IsValidRecurringId(
				__fld_recurringId, onError))
				errors++;
			if (__has_status && !IsValidStatus(
				__fld_status, onError))
				errors++;
			if (__has_number && !IsValidNumber(
				__fld_number, onError))
				errors++;
			if (__has_folder && !IsValidFolder(
				__fld_folder, onError))
				errors++;
			return errors;
		}

		public IInvoicesRequest AsReadOnly()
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
			__has_status = true;
			__has_number = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_clientId = false;
			__fld_clientId = new ClientId(0UL);
			__has_recurringId = false;
			__fld_recurringId = new RecurringId(0UL);
			__has_status = false;
			__fld_status = "";
			__has_number = false;
			__fld_number = "";
			__has_dateFrom = false;
			__fld_dateFrom = DateTime.MinValue;
			__has_dateTo = false;
			__fld_dateTo = DateTime.MinValue;
			__has_updatedFrom = false;
			__fld_updatedFrom = DateTime.MinValue;
			__has_updatedTo = false;
			__fld_updatedTo = DateTime.MinValue;
			__has_folder = false;
			__fld_folder = new FolderType("");
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (InvoicesRequest)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public InvoicesRequest Clone()
		{
			return (InvoicesRequest)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IInvoicesRequest)
				MergeFrom((IInvoicesRequest)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IInvoicesRequest other)
		{
			if (other.HasClientId)
				ClientId = other.ClientId;
			if (other.HasRecurringId)
				RecurringId = other.RecurringId;
			if (other.HasStatus)
				Status = other.Status;
			if (other.HasNumber)
				Number = other.Number;
			if (other.HasDateFrom)
				DateFrom = other.DateFrom;
			if (other.HasDateTo)
				DateTo = other.DateTo;
			if (other.HasUpdatedFrom)
				UpdatedFrom = other.UpdatedFrom;
			if (other.HasUpdatedTo)
				UpdatedTo = other.UpdatedTo;
			if (other.HasFolder)
				Folder = other.Folder;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("InvoicesRequest", reader);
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
			"folder",
			"number",
			"recurring_id",
			"status",
			"updated_from",
			"updated_to"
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
				case 4: // string Number
					__fld_number = sb.ToString();
					__has_number = true;
					break;
				case 5: // RecurringId RecurringId
					if (sb.Length > 0)
					{
						__fld_recurringId = new RecurringId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_recurringId = true;
					}
					break;
				case 6: // string Status
					__fld_status = sb.ToString();
					__has_status = true;
					break;
				case 7: // DateTime UpdatedFrom
					if (sb.Length > 0)
					{
						__fld_updatedFrom = TypeConverter.Instance.ParseDateTime(sb.ToString(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
						__has_updatedFrom = true;
					}
					break;
				case 8: // DateTime UpdatedTo
					if (sb.Length > 0)
					{
						__fld_updatedTo = TypeConverter.Instance.ParseDateTime(sb.ToString(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
						__has_updatedTo = true;
					}
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("InvoicesRequest", writer);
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
			if (__has_recurringId)
				writer.WriteElementString("recurring_id", TypeConverter.Instance.ToString(__fld_recurringId.Value, null, CultureInfo.InvariantCulture));
			if (__has_status)
				writer.WriteElementString("status", __fld_status);
			if (__has_number)
				writer.WriteElementString("number", __fld_number);
			if (__has_dateFrom)
				writer.WriteElementString("date_from", TypeConverter.Instance.ToString(__fld_dateFrom, "yyyy-MM-dd", CultureInfo.InvariantCulture));
			if (__has_dateTo)
				writer.WriteElementString("date_to", TypeConverter.Instance.ToString(__fld_dateTo, "yyyy-MM-dd", CultureInfo.InvariantCulture));
			if (__has_updatedFrom)
				writer.WriteElementString("updated_from", TypeConverter.Instance.ToString(__fld_updatedFrom, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
			if (__has_updatedTo)
				writer.WriteElementString("updated_to", TypeConverter.Instance.ToString(__fld_updatedTo, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
			if (__has_folder)
				writer.WriteElementString("folder", __fld_folder.Value);
		}
	}
}

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NClassify.Library;


namespace Zensario.Library.Model
{
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	[XmlType("Links")]
	public class Links
		: ILinks, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{

		#region Public Enumerations

		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields
		{
			ClientView = 1,
			View = 2,
			Edit = 3,
			Statement = 4,
		}

		#endregion

		private static readonly Links _defaultInstance;

		public static Links DefaultInstance
		{
			get
			{
				return _defaultInstance;
			}
		}

		static Links()
		{
			// Build the default instance.
			_defaultInstance = new Links(false);

			_fieldNamesToIx = new string[4];
			_fieldNamesToIx[0] = "client_view";	// 1
			_fieldNamesToIx[1] = "edit";	// 3
			_fieldNamesToIx[2] = "statement";	// 4
			_fieldNamesToIx[3] = "view";	// 2

			// Default Instance.
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		#region Construction

		protected Links(bool initialize)
		{
			if (initialize)
			{
				Initialize();
			}
		}

		#endregion

		public Links()
			: this(true)
		{
		}

		public Links(ILinks copyFrom)
			: this(true)
		{
			MergeFrom(copyFrom);
		}

		private bool _readOnly;

		public static bool IsValidClientView(Url value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError != null)
				{
					List<ValidationError> errors = new List<ValidationError>();
					value.GetBrokenRules(errors.Add);
					onError(new ValidationError(TypeFields.ClientView, errors));
				}
				return false;
			}
			return true;
		}

		public static bool IsValidView(Url value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError != null)
				{
					List<ValidationError> errors = new List<ValidationError>();
					value.GetBrokenRules(errors.Add);
					onError(new ValidationError(TypeFields.View, errors));
				}
				return false;
			}
			return true;
		}

		public static bool IsValidEdit(Url value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError != null)
				{
					List<ValidationError> errors = new List<ValidationError>();
					value.GetBrokenRules(errors.Add);
					onError(new ValidationError(TypeFields.Edit, errors));
				}
				return false;
			}
			return true;
		}

		public static bool IsValidStatement(Url value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError != null)
				{
					List<ValidationError> errors = new List<ValidationError>();
					value.GetBrokenRules(errors.Add);
					onError(new ValidationError(TypeFields.Statement, errors));
				}
				return false;
			}
			return true;
		}

		private bool __has_clientView;
		private Url __fld_clientView;

		public bool HasClientView
		{
			get
			{
				return __has_clientView;
			}
			set
			{
				if ((value ? true : IsReadOnly()))
				{
					throw new System.InvalidOperationException();
				}
				__fld_clientView = new Url("");
				__has_clientView = false;
			}
		}

		public Url ClientView
		{
			get
			{
				return __fld_clientView;
			}
			set
			{
				if (IsReadOnly())
				{
					throw new System.InvalidOperationException();
				}
				__fld_clientView = value;
				__has_clientView = true;
			}
		}

		private bool __has_view;
		private Url __fld_view;

		public bool HasView
		{
			get
			{
				return __has_view;
			}
			set
			{
				if ((value ? true : IsReadOnly()))
				{
					throw new System.InvalidOperationException();
				}
				__fld_view = new Url("");
				__has_view = false;
			}
		}

		public Url View
		{
			get
			{
				return __fld_view;
			}
			set
			{
				if (IsReadOnly())
				{
					throw new System.InvalidOperationException();
				}
				__fld_view = value;
				__has_view = true;
			}
		}

		private bool __has_edit;
		private Url __fld_edit;

		public bool HasEdit
		{
			get
			{
				return __has_edit;
			}
			set
			{
				if ((value ? true : IsReadOnly()))
				{
					throw new System.InvalidOperationException();
				}
				__fld_edit = new Url("");
				__has_edit = false;
			}
		}

		public Url Edit
		{
			get
			{
				return __fld_edit;
			}
			set
			{
				if (IsReadOnly())
				{
					throw new System.InvalidOperationException();
				}
				__fld_edit = value;
				__has_edit = true;
			}
		}

		private bool __has_statement;
		private Url __fld_statement;

		public bool HasStatement
		{
			get
			{
				return __has_statement;
			}
			set
			{
				if ((value ? true : IsReadOnly()))
				{
					throw new System.InvalidOperationException();
				}
				__fld_statement = new Url("");
				__has_statement = false;
			}
		}

		public Url Statement
		{
			get
			{
				return __fld_statement;
			}
			set
			{
				if (IsReadOnly())
				{
					throw new System.InvalidOperationException();
				}
				__fld_statement = value;
				__has_statement = true;
			}
		}

		public bool IsValid()
		{
			return (0 == GetBrokenRules(null));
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
			int errorCount = 0;

			if (__has_clientView)
			{
				if (!IsValidClientView(__fld_clientView, onError))
				{
					errorCount++;
				}
			}
			if (__has_view)
			{
				if (!IsValidView(__fld_view, onError))
				{
					errorCount++;
				}
			}
			if (__has_edit)
			{
				if (!IsValidEdit(__fld_edit, onError))
				{
					errorCount++;
				}
			}
			if (__has_statement)
			{
				if (!IsValidStatement(__fld_statement, onError))
				{
					errorCount++;
				}
			}
			return errorCount;
		}

		public ILinks AsReadOnly()
		{
			if (_readOnly)
			{
				return this;
			}
			else
			{
				Links copy = this.Clone();
				copy.MakeReadOnly();
				return copy;
			}
		}

		public bool IsReadOnly()
		{
			return _readOnly;
		}

		public virtual void MakeReadOnly()
		{
			if (_readOnly)
			{
				return;
			}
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
			// Initialize all the fields.
			__has_clientView = false;
			__fld_clientView = new Url("");
			__has_view = false;
			__fld_view = new Url("");
			__has_edit = false;
			__fld_edit = new Url("");
			__has_statement = false;
			__fld_statement = new Url("");
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Not to be used externally. Creates a generic clone of this object.
		/// </summary>
		protected virtual object MemberwiseClone()
		{
			Links copy = (Links)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		/// <summary>
		/// Obtains a mutable clone of this Links.
		/// </summary>
		/// <returns>Returns a mutable clone of this Links.</returns>
		public Links Clone()
		{
			return (Links)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is ILinks)
			{
				MergeFrom((ILinks)other);
			}
			else
			{
				throw new System.ArgumentException();
			}
		}

		public void MergeFrom(ILinks other)
		{
			if (other.HasClientView) { ClientView = other.ClientView; }
			if (other.HasView) { View = other.View; }
			if (other.HasEdit) { Edit = other.Edit; }
			if (other.HasStatement) { Statement = other.Statement; }
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("Links", reader);
		}

		public void ReadXml(string localName, XmlReader reader)
		{
			reader.MoveToContent();

			if (!reader.IsStartElement(localName))
			{
				throw new System.FormatException();
			}

			if (reader.MoveToFirstAttribute())
			{
				MergeFrom(reader);
			}

			bool empty = reader.IsEmptyElement;
			reader.ReadStartElement(localName);
			if (!empty)
			{
				MergeFrom(reader);
				reader.ReadEndElement();
			}
		}

		public void MergeFrom(XmlReader reader)
		{
			int depth = reader.Depth;
			while (!reader.EOF && (reader.Depth >= depth))
			{
				if (reader.NodeType == XmlNodeType.EndElement) { break; }

				if ((reader.NodeType != XmlNodeType.Element) && (reader.NodeType != XmlNodeType.Attribute))
				{
					reader.Read();
					continue;
				}

				MergeField(reader);
			}
		}


		private static readonly string[] _fieldNamesToIx;

		protected virtual void MergeField(XmlReader reader)
		{
			int index = Array.BinarySearch(_fieldNamesToIx, reader.LocalName, StringComparer.Ordinal);
			bool isElement = (reader.NodeType == XmlNodeType.Element);
			bool isAttr = !isElement && (reader.NodeType == XmlNodeType.Attribute);
			if (!isElement && !isAttr)
			{
				throw new System.FormatException();
			}

			if (index < 0)
			{
				// Skip field.
				if (isElement)
				{
					reader.ReadInnerXml();
					return;
				}
				else if (!reader.MoveToNextAttribute())
				{
					reader.MoveToElement();
					return;
				}
			}
			else
			{
				// If it is an attribute, then the next node is already read.
				StringBuilder value = new StringBuilder();
				if (isAttr)
				{
					value.Append(reader.Value);
					if (!reader.MoveToNextAttribute())
					{
						reader.MoveToElement();
					}
				}
				else if (reader.IsEmptyElement)
				{
					reader.ReadStartElement();
				}
				else
				{
					int depth = reader.Depth;
					while (reader.Read() && reader.Depth > depth)
					{
						while (reader.IsStartElement())
						{
							reader.Skip();
						}
						if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA
							|| reader.NodeType == XmlNodeType.Whitespace || reader.NodeType == XmlNodeType.SignificantWhitespace)
						{
							value.Append(reader.Value);
						}
					}
					reader.ReadEndElement();
				}
				switch (index)
				{
				// ClientView.
				case 0 /* ClientView */:
				{
					__fld_clientView = new Url(value.ToString());
					__has_clientView = true;
					break;
				}
				// Edit.
				case 1 /* Edit */:
				{
					__fld_edit = new Url(value.ToString());
					__has_edit = true;
					break;
				}
				// Statement.
				case 2 /* Statement */:
				{
					__fld_statement = new Url(value.ToString());
					__has_statement = true;
					break;
				}
				// View.
				case 3 /* View */:
				{
					__fld_view = new Url(value.ToString());
					__has_view = true;
					break;
				}
				}
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("Links", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_clientView)
			{
				writer.WriteElementString("client_view", __fld_clientView.Value);
			}
			if (__has_view)
			{
				writer.WriteElementString("view", __fld_view.Value);
			}
			if (__has_edit)
			{
				writer.WriteElementString("edit", __fld_edit.Value);
			}
			if (__has_statement)
			{
				writer.WriteElementString("statement", __fld_statement.Value);
			}
		}
	}
}

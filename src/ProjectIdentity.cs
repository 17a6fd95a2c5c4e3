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

	[XmlType("ProjectIdentity")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ProjectIdentity : IProjectIdentity, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			ProjectId = 1
		}

		private static readonly ProjectIdentity _defaultInstance = new ProjectIdentity(false);
		public static ProjectIdentity DefaultInstance { get { return ProjectIdentity._defaultInstance; } }

		static ProjectIdentity()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ProjectIdentity(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ProjectIdentity() : this(true)
		{
		}

		public ProjectIdentity(IProjectIdentity copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidProjectId(ProjectId value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.ProjectId, errors));
				return false;
			}
			return true;
		}

		//
		// project_id
		//
		public bool HasProjectId
		{
			get { return __has_projectId; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_projectId = new ProjectId(0UL);
				__has_projectId = false;
			}
		}
		private bool __has_projectId;
		public ProjectId ProjectId
		{
			get { return __fld_projectId; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_projectId = value;
				__has_projectId = true;
			}
		}
		private ProjectId __fld_projectId;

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
			if (__has_projectId && !IsValidProjectId(
				__fld_projectId, onError))
				errors++;
			return errors;
		}

		public IProjectIdentity AsReadOnly()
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
			__has_projectId = false;
			__fld_projectId = new ProjectId(0UL);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ProjectIdentity)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public ProjectIdentity Clone()
		{
			return (ProjectIdentity)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IProjectIdentity)
				MergeFrom((IProjectIdentity)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IProjectIdentity other)
		{
			if (other.HasProjectId)
				ProjectId = other.ProjectId;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ProjectIdentity", reader);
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
			"project_id"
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
				case 0: // ProjectId ProjectId
					if (sb.Length > 0)
					{
						__fld_projectId = new ProjectId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_projectId = true;
					}
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ProjectIdentity", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_projectId)
				writer.WriteElementString("project_id", TypeConverter.Instance.ToString(__fld_projectId.Value, null, CultureInfo.InvariantCulture));
		}
	}
}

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

	[XmlType("ProjectStaffList")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ProjectStaffList : IProjectStaffList, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Staff = 1
		}

		private static readonly ProjectStaffList _defaultInstance = new ProjectStaffList(false);
		public static ProjectStaffList DefaultInstance { get { return ProjectStaffList._defaultInstance; } }

		static ProjectStaffList()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ProjectStaffList(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ProjectStaffList() : this(true)
		{
		}

		public ProjectStaffList(IProjectStaffList copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidStaff(ProjectStaff value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Staff, ResourceMessages.MustNotBeNull,
							TypeFields.Staff));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Staff, errors));
				return false;
			}
			return true;
		}

		//
		// staff
		//
		public IList<ProjectStaff> StaffList
		{
			get
			{
				if (IsReadOnly())
					return __fld_staff.AsReadOnly();
				return __fld_staff;
			}
		}
		private List<ProjectStaff> __fld_staff;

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
			foreach (var item in __fld_staff)
				if (!IsValidStaff(item, onError))
					errors++;
			return errors;
		}

		public IProjectStaffList AsReadOnly()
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
			if (ReferenceEquals(this, ProjectStaffList._defaultInstance))
				return;
			foreach (var item in __fld_staff)
				item.MakeReadOnly();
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
			__fld_staff = new List<ProjectStaff>();
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ProjectStaffList)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_staff = new List<ProjectStaff>(__fld_staff.Count);
			foreach (var item in __fld_staff)
				copy.__fld_staff.Add(item.Clone());
			return copy;
		}

		public ProjectStaffList Clone()
		{
			return (ProjectStaffList)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IProjectStaffList)
				MergeFrom((IProjectStaffList)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IProjectStaffList other)
		{
			foreach (var item in other.StaffList)
				StaffList.Add(item.Clone());
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ProjectStaffList", reader);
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
			"staff"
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
			if (ProjectStaffList._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // ProjectStaff StaffList
					{
						var value = new ProjectStaff();
						value.ReadXml(name, reader);
						__fld_staff.Add(value);
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ProjectStaffList", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			foreach (var item in __fld_staff)
				item.WriteXml("staff", writer);
		}
	}
}

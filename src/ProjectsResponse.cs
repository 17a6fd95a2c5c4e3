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

	[XmlType("ProjectsResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ProjectsResponse : IProjectsResponse, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Projects = 1
		}

		private static readonly ProjectsResponse _defaultInstance = new ProjectsResponse(false);
		public static ProjectsResponse DefaultInstance { get { return ProjectsResponse._defaultInstance; } }

		static ProjectsResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ProjectsResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ProjectsResponse() : this(true)
		{
		}

		public ProjectsResponse(IProjectsResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidProjects(Projects value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Projects, ResourceMessages.MustNotBeNull,
							TypeFields.Projects));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Projects, errors));
				return false;
			}
			return true;
		}

		//
		// projects
		//
		public bool HasProjects
		{
			get { return __has_projects; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_projects = Projects.DefaultInstance;
				__has_projects = false;
			}
		}
		private bool __has_projects;
		public Projects Projects
		{
			get { return __fld_projects; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Projects");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_projects = value;
				__has_projects = true;
			}
		}
		private Projects __fld_projects;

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
			if (__has_projects && !IsValidProjects(
				__fld_projects, onError))
				errors++;
			return errors;
		}

		public IProjectsResponse AsReadOnly()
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
			if (ReferenceEquals(this, ProjectsResponse._defaultInstance))
				return;
			__fld_projects.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_projects = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_projects = false;
			__fld_projects = Projects.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ProjectsResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_projects = copy.__fld_projects.Clone();
			return copy;
		}

		public ProjectsResponse Clone()
		{
			return (ProjectsResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IProjectsResponse)
				MergeFrom((IProjectsResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IProjectsResponse other)
		{
			if (other.HasProjects)
				Projects = other.Projects.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ProjectsResponse", reader);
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
			"projects"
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
			if (ProjectsResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Projects Projects
					{
						var value = __fld_projects;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Projects.DefaultInstance) ?
								new Projects() : new Projects(__fld_projects);
						value.ReadXml(name, reader);
						__fld_projects = value;
						__has_projects = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ProjectsResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_projects)
				__fld_projects.WriteXml("projects", writer);
		}
	}
}

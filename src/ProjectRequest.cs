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

	[XmlType("ProjectRequest")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ProjectRequest : IProjectRequest, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Project = 1
		}

		private static readonly ProjectRequest _defaultInstance = new ProjectRequest(false);
		public static ProjectRequest DefaultInstance { get { return ProjectRequest._defaultInstance; } }

		static ProjectRequest()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ProjectRequest(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ProjectRequest() : this(true)
		{
		}

		public ProjectRequest(IProjectRequest copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidProject(Project value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Project, ResourceMessages.MustNotBeNull,
							TypeFields.Project));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Project, errors));
				return false;
			}
			return true;
		}

		//
		// project
		//
		public bool HasProject
		{
			get { return __has_project; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_project = Project.DefaultInstance;
				__has_project = false;
			}
		}
		private bool __has_project;
		public Project Project
		{
			get { return __fld_project; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Project");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_project = value;
				__has_project = true;
			}
		}
		private Project __fld_project;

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
			if (__has_project && !IsValidProject(
				__fld_project, onError))
				errors++;
			return errors;
		}

		public IProjectRequest AsReadOnly()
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
			if (ReferenceEquals(this, ProjectRequest._defaultInstance))
				return;
			__fld_project.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_project = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_project = false;
			__fld_project = Project.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ProjectRequest)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_project = copy.__fld_project.Clone();
			return copy;
		}

		public ProjectRequest Clone()
		{
			return (ProjectRequest)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IProjectRequest)
				MergeFrom((IProjectRequest)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IProjectRequest other)
		{
			if (other.HasProject)
				Project = other.Project.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ProjectRequest", reader);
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
			"project"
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
			if (ProjectRequest._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Project Project
					{
						var value = __fld_project;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Project.DefaultInstance) ?
								new Project() : new Project(__fld_project);
						value.ReadXml(name, reader);
						__fld_project = value;
						__has_project = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ProjectRequest", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_project)
				__fld_project.WriteXml("project", writer);
		}
	}
}

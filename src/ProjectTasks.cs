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

	[XmlType("ProjectTasks")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ProjectTasks : IProjectTasks, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Task = 1
		}

		private static readonly ProjectTasks _defaultInstance = new ProjectTasks(false);
		public static ProjectTasks DefaultInstance { get { return ProjectTasks._defaultInstance; } }

		static ProjectTasks()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ProjectTasks(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ProjectTasks() : this(true)
		{
		}

		public ProjectTasks(IProjectTasks copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidTask(ProjectTask value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Task, ResourceMessages.MustNotBeNull,
							TypeFields.Task));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Task, errors));
				return false;
			}
			return true;
		}

		//
		// task
		//
		public IList<ProjectTask> TaskList
		{
			get
			{
				if (IsReadOnly())
					return __fld_task.AsReadOnly();
				return __fld_task;
			}
		}
		private List<ProjectTask> __fld_task;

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
			foreach (var item in __fld_task)
				if (!IsValidTask(item, onError))
					errors++;
			return errors;
		}

		public IProjectTasks AsReadOnly()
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
			if (ReferenceEquals(this, ProjectTasks._defaultInstance))
				return;
			foreach (var item in __fld_task)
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
			__fld_task = new List<ProjectTask>();
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ProjectTasks)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_task = new List<ProjectTask>(__fld_task.Count);
			foreach (var item in __fld_task)
				copy.__fld_task.Add(item.Clone());
			return copy;
		}

		public ProjectTasks Clone()
		{
			return (ProjectTasks)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IProjectTasks)
				MergeFrom((IProjectTasks)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IProjectTasks other)
		{
			foreach (var item in other.TaskList)
				TaskList.Add(item.Clone());
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ProjectTasks", reader);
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
			"task"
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
			if (ProjectTasks._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // ProjectTask TaskList
					{
						var value = new ProjectTask();
						value.ReadXml(name, reader);
						__fld_task.Add(value);
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ProjectTasks", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			foreach (var item in __fld_task)
				item.WriteXml("task", writer);
		}
	}
}

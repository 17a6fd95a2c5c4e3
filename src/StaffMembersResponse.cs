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

	[XmlType("StaffMembersResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class StaffMembersResponse : IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			StaffMembers = 1
		}

		private static readonly StaffMembersResponse _defaultInstance = new StaffMembersResponse(false);
		public static StaffMembersResponse DefaultInstance { get { return StaffMembersResponse._defaultInstance; } }

		static StaffMembersResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected StaffMembersResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public StaffMembersResponse() : this(true)
		{
		}

		public StaffMembersResponse(StaffMembersResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidStaffMembers(StaffMembers value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.StaffMembers, ResourceMessages.MustNotBeNull,
							TypeFields.StaffMembers));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.StaffMembers, errors));
				return false;
			}
			return true;
		}

		//
		// staff_members
		//
		public bool HasStaffMembers
		{
			get { return __has_staffMembers; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_staffMembers = StaffMembers.DefaultInstance;
				__has_staffMembers = false;
			}
		}
		private bool __has_staffMembers;
		public StaffMembers StaffMembers
		{
			get { return __fld_staffMembers; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("StaffMembers");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_staffMembers = value;
				__has_staffMembers = true;
			}
		}
		private StaffMembers __fld_staffMembers;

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
			if (__has_staffMembers && !IsValidStaffMembers(
				__fld_staffMembers, onError))
				errors++;
			return errors;
		}

		public StaffMembersResponse AsReadOnly()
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
			if (ReferenceEquals(this, StaffMembersResponse._defaultInstance))
				return;
			__fld_staffMembers.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_staffMembers = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_staffMembers = false;
			__fld_staffMembers = StaffMembers.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (StaffMembersResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_staffMembers = copy.__fld_staffMembers.Clone();
			return copy;
		}

		public StaffMembersResponse Clone()
		{
			return (StaffMembersResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is StaffMembersResponse)
				MergeFrom((StaffMembersResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(StaffMembersResponse other)
		{
			if (other.HasStaffMembers)
				StaffMembers = other.StaffMembers.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("StaffMembersResponse", reader);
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
			"staff_members"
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
			if (StaffMembersResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // StaffMembers StaffMembers
					{
						var value = __fld_staffMembers;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, StaffMembers.DefaultInstance) ?
								new StaffMembers() : new StaffMembers(__fld_staffMembers);
						value.ReadXml(name, reader);
						__fld_staffMembers = value;
						__has_staffMembers = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("StaffMembersResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_staffMembers)
				__fld_staffMembers.WriteXml("staff_members", writer);
		}
	}
}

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

	[XmlType("StaffMemberResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class StaffMemberResponse : IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			StaffMember = 1
		}

		private static readonly StaffMemberResponse _defaultInstance = new StaffMemberResponse(false);
		public static StaffMemberResponse DefaultInstance { get { return StaffMemberResponse._defaultInstance; } }

		static StaffMemberResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected StaffMemberResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public StaffMemberResponse() : this(true)
		{
		}

		public StaffMemberResponse(StaffMemberResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidStaffMember(StaffMember value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.StaffMember, ResourceMessages.MustNotBeNull,
							TypeFields.StaffMember));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.StaffMember, errors));
				return false;
			}
			return true;
		}

		//
		// staff_member
		//
		public bool HasStaffMember
		{
			get { return __has_staffMember; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_staffMember = StaffMember.DefaultInstance;
				__has_staffMember = false;
			}
		}
		private bool __has_staffMember;
		public StaffMember StaffMember
		{
			get { return __fld_staffMember; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("StaffMember");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_staffMember = value;
				__has_staffMember = true;
			}
		}
		private StaffMember __fld_staffMember;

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
			if (__has_staffMember && !IsValidStaffMember(
				__fld_staffMember, onError))
				errors++;
			return errors;
		}

		public StaffMemberResponse AsReadOnly()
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
			if (ReferenceEquals(this, StaffMemberResponse._defaultInstance))
				return;
			__fld_staffMember.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_staffMember = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_staffMember = false;
			__fld_staffMember = StaffMember.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (StaffMemberResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_staffMember = copy.__fld_staffMember.Clone();
			return copy;
		}

		public StaffMemberResponse Clone()
		{
			return (StaffMemberResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is StaffMemberResponse)
				MergeFrom((StaffMemberResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(StaffMemberResponse other)
		{
			if (other.HasStaffMember)
				StaffMember = other.StaffMember.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("StaffMemberResponse", reader);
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
			"staff_member"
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
			if (StaffMemberResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // StaffMember StaffMember
					{
						var value = __fld_staffMember;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, StaffMember.DefaultInstance) ?
								new StaffMember() : new StaffMember(__fld_staffMember);
						value.ReadXml(name, reader);
						__fld_staffMember = value;
						__has_staffMember = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("StaffMemberResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_staffMember)
				__fld_staffMember.WriteXml("staff_member", writer);
		}
	}
}

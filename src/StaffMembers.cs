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

	[XmlType("StaffMembers")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class StaffMembers : IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			StaffMember = 1
		}

		private static readonly StaffMembers _defaultInstance = new StaffMembers(false);
		public static StaffMembers DefaultInstance { get { return StaffMembers._defaultInstance; } }

		static StaffMembers()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected StaffMembers(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public StaffMembers() : this(true)
		{
		}

		public StaffMembers(StaffMembers copyFrom) : this(true)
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
		public IList<StaffMember> StaffMemberList
		{
			get
			{
				if (IsReadOnly())
					return __fld_staffMember.AsReadOnly();
				return __fld_staffMember;
			}
		}
		private List<StaffMember> __fld_staffMember;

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
			foreach (var item in __fld_staffMember)
				if (!IsValidStaffMember(item, onError))
					errors++;
			return errors;
		}

		public StaffMembers AsReadOnly()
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
			if (ReferenceEquals(this, StaffMembers._defaultInstance))
				return;
			foreach (var item in __fld_staffMember)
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
			__fld_staffMember = new List<StaffMember>();
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (StaffMembers)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_staffMember = new List<StaffMember>(__fld_staffMember.Count);
			foreach (var item in __fld_staffMember)
				copy.__fld_staffMember.Add(item.Clone());
			return copy;
		}

		public StaffMembers Clone()
		{
			return (StaffMembers)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is StaffMembers)
				MergeFrom((StaffMembers)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(StaffMembers other)
		{
			foreach (var item in other.StaffMemberList)
				StaffMemberList.Add(item.Clone());
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("StaffMembers", reader);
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
			if (StaffMembers._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // StaffMember StaffMemberList
					{
						var value = new StaffMember();
						value.ReadXml(name, reader);
						__fld_staffMember.Add(value);
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("StaffMembers", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			foreach (var item in __fld_staffMember)
				item.WriteXml("staff_member", writer);
		}
	}
}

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

	[XmlType("EstimateIdentity")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class EstimateIdentity : IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			EstimateId = 1
		}

		private static readonly EstimateIdentity _defaultInstance = new EstimateIdentity(false);
		public static EstimateIdentity DefaultInstance { get { return EstimateIdentity._defaultInstance; } }

		static EstimateIdentity()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected EstimateIdentity(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public EstimateIdentity() : this(true)
		{
		}

		public EstimateIdentity(EstimateIdentity copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidEstimateId(EstimateId value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.EstimateId, errors));
				return false;
			}
			return true;
		}

		//
		// estimate_id
		//
		public bool HasEstimateId
		{
			get { return __has_estimateId; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_estimateId = new EstimateId(0UL);
				__has_estimateId = false;
			}
		}
		private bool __has_estimateId;
		public EstimateId EstimateId
		{
			get { return __fld_estimateId; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_estimateId = value;
				__has_estimateId = true;
			}
		}
		private EstimateId __fld_estimateId;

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
			if (__has_estimateId && !IsValidEstimateId(
				__fld_estimateId, onError))
				errors++;
			return errors;
		}

		public EstimateIdentity AsReadOnly()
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
			__has_estimateId = false;
			__fld_estimateId = new EstimateId(0UL);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (EstimateIdentity)base.MemberwiseClone();
			copy._readOnly = false;
			return copy;
		}

		public EstimateIdentity Clone()
		{
			return (EstimateIdentity)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is EstimateIdentity)
				MergeFrom((EstimateIdentity)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(EstimateIdentity other)
		{
			if (other.HasEstimateId)
				EstimateId = other.EstimateId;
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("EstimateIdentity", reader);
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
			"estimate_id"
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
				case 0: // EstimateId EstimateId
					if (sb.Length > 0)
					{
						__fld_estimateId = new EstimateId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_estimateId = true;
					}
					break;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("EstimateIdentity", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_estimateId)
				writer.WriteElementString("estimate_id", TypeConverter.Instance.ToString(__fld_estimateId.Value, null, CultureInfo.InvariantCulture));
		}
	}
}

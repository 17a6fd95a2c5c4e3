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

	[XmlType("EstimateResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class EstimateResponse : IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Estimate = 1
		}

		private static readonly EstimateResponse _defaultInstance = new EstimateResponse(false);
		public static EstimateResponse DefaultInstance { get { return EstimateResponse._defaultInstance; } }

		static EstimateResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected EstimateResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public EstimateResponse() : this(true)
		{
		}

		public EstimateResponse(EstimateResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidEstimate(Estimate value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Estimate, ResourceMessages.MustNotBeNull,
							TypeFields.Estimate));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Estimate, errors));
				return false;
			}
			return true;
		}

		//
		// estimate
		//
		public bool HasEstimate
		{
			get { return __has_estimate; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_estimate = Estimate.DefaultInstance;
				__has_estimate = false;
			}
		}
		private bool __has_estimate;
		public Estimate Estimate
		{
			get { return __fld_estimate; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Estimate");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_estimate = value;
				__has_estimate = true;
			}
		}
		private Estimate __fld_estimate;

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
			if (__has_estimate && !IsValidEstimate(
				__fld_estimate, onError))
				errors++;
			return errors;
		}

		public EstimateResponse AsReadOnly()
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
			if (ReferenceEquals(this, EstimateResponse._defaultInstance))
				return;
			__fld_estimate.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_estimate = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_estimate = false;
			__fld_estimate = Estimate.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (EstimateResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_estimate = copy.__fld_estimate.Clone();
			return copy;
		}

		public EstimateResponse Clone()
		{
			return (EstimateResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is EstimateResponse)
				MergeFrom((EstimateResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(EstimateResponse other)
		{
			if (other.HasEstimate)
				Estimate = other.Estimate.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("EstimateResponse", reader);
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
			"estimate"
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
			if (EstimateResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Estimate Estimate
					{
						var value = __fld_estimate;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Estimate.DefaultInstance) ?
								new Estimate() : new Estimate(__fld_estimate);
						value.ReadXml(name, reader);
						__fld_estimate = value;
						__has_estimate = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("EstimateResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_estimate)
				__fld_estimate.WriteXml("estimate", writer);
		}
	}
}

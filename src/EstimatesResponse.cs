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

	[XmlType("EstimatesResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class EstimatesResponse : IEstimatesResponse, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Estimates = 1
		}

		private static readonly EstimatesResponse _defaultInstance = new EstimatesResponse(false);
		public static EstimatesResponse DefaultInstance { get { return EstimatesResponse._defaultInstance; } }

		static EstimatesResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected EstimatesResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public EstimatesResponse() : this(true)
		{
		}

		public EstimatesResponse(IEstimatesResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidEstimates(Estimates value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Estimates, ResourceMessages.MustNotBeNull,
							TypeFields.Estimates));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Estimates, errors));
				return false;
			}
			return true;
		}

		//
		// estimates
		//
		public bool HasEstimates
		{
			get { return __has_estimates; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_estimates = Estimates.DefaultInstance;
				__has_estimates = false;
			}
		}
		private bool __has_estimates;
		public Estimates Estimates
		{
			get { return __fld_estimates; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Estimates");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_estimates = value;
				__has_estimates = true;
			}
		}
		private Estimates __fld_estimates;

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
			if (__has_estimates && !IsValidEstimates(
				__fld_estimates, onError))
				errors++;
			return errors;
		}

		public IEstimatesResponse AsReadOnly()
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
			if (ReferenceEquals(this, EstimatesResponse._defaultInstance))
				return;
			__fld_estimates.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_estimates = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_estimates = false;
			__fld_estimates = Estimates.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (EstimatesResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_estimates = copy.__fld_estimates.Clone();
			return copy;
		}

		public EstimatesResponse Clone()
		{
			return (EstimatesResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IEstimatesResponse)
				MergeFrom((IEstimatesResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IEstimatesResponse other)
		{
			if (other.HasEstimates)
				Estimates = other.Estimates.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("EstimatesResponse", reader);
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
			"estimates"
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
			if (EstimatesResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Estimates Estimates
					{
						var value = __fld_estimates;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Estimates.DefaultInstance) ?
								new Estimates() : new Estimates(__fld_estimates);
						value.ReadXml(name, reader);
						__fld_estimates = value;
						__has_estimates = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("EstimatesResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_estimates)
				__fld_estimates.WriteXml("estimates", writer);
		}
	}
}

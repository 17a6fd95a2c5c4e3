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

	[XmlType("Estimates")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class Estimates : IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Estimate = 1
		}

		private static readonly Estimates _defaultInstance = new Estimates(false);
		public static Estimates DefaultInstance { get { return Estimates._defaultInstance; } }

		static Estimates()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected Estimates(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public Estimates() : this(true)
		{
		}

		public Estimates(Estimates copyFrom) : this(true)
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
		public IList<Estimate> EstimateList
		{
			get
			{
				if (IsReadOnly())
					return __fld_estimate.AsReadOnly();
				return __fld_estimate;
			}
		}
		private List<Estimate> __fld_estimate;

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
			foreach (var item in __fld_estimate)
				if (!IsValidEstimate(item, onError))
					errors++;
			return errors;
		}

		public Estimates AsReadOnly()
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
			if (ReferenceEquals(this, Estimates._defaultInstance))
				return;
			foreach (var item in __fld_estimate)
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
			__fld_estimate = new List<Estimate>();
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (Estimates)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_estimate = new List<Estimate>(__fld_estimate.Count);
			foreach (var item in __fld_estimate)
				copy.__fld_estimate.Add(item.Clone());
			return copy;
		}

		public Estimates Clone()
		{
			return (Estimates)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is Estimates)
				MergeFrom((Estimates)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(Estimates other)
		{
			foreach (var item in other.EstimateList)
				EstimateList.Add(item.Clone());
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("Estimates", reader);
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
			if (Estimates._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Estimate EstimateList
					{
						var value = new Estimate();
						value.ReadXml(name, reader);
						__fld_estimate.Add(value);
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("Estimates", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			foreach (var item in __fld_estimate)
				item.WriteXml("estimate", writer);
		}
	}
}

namespace Zensario.Library.Model
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Globalization;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	using NClassify.Library;

	[XmlType("Estimate")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class Estimate : ClientBill, IBuilder
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			EstimateId = 1
		}

		private static readonly Estimate _defaultInstance = new Estimate(false);
		public static Estimate DefaultInstance { get { return Estimate._defaultInstance; } }

		static Estimate()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		protected Estimate(bool initialize) : base(initialize)
		{
			if (initialize)
				Initialize();
		}

		public Estimate() : this(true)
		{
		}

		public Estimate(Estimate copyFrom) : this(true)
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

		public override int GetBrokenRules(Action<ValidationError> onError)
		{
			var errors = 0;
			if (__has_estimateId && !IsValidEstimateId(
				__fld_estimateId, onError))
				errors++;
			errors += base.GetBrokenRules(onError);
			return errors;
		}

		public override void MakeReadOnly()
		{
			if (IsReadOnly())
				return;
			base.MakeReadOnly();
		}

		public override void AcceptDefaults()
		{
			base.AcceptDefaults();
		}

		public override void Clear()
		{
			base.Clear();
			Initialize();
		}

		private void Initialize()
		{
			__has_estimateId = false;
			__fld_estimateId = new EstimateId(0UL);
		}

		protected override object MemberwiseClone()
		{
			var copy = (Estimate)base.MemberwiseClone();
			return copy;
		}

		public Estimate Clone()
		{
			return (Estimate)MemberwiseClone();
		}

		public override void MergeFrom(IMessage other)
		{
			if (other is Estimate)
				MergeFrom((Estimate)other);
			base.MergeFrom(other);
		}

		public void MergeFrom(Estimate other)
		{
			if (other.HasEstimateId)
				EstimateId = other.EstimateId;
			base.MergeFrom((IMessage)other);
		}

		private static readonly string[] _fieldNamesToIx = new string[]
		{
			"estimate_id"
		};

		protected override void MergeField(XmlReader reader)
		{
			var name = reader.LocalName;
			var ix = Array.BinarySearch(_fieldNamesToIx, name, StringComparer.Ordinal);
			var isElement = reader.NodeType == XmlNodeType.Element;
			var isAttribute = !isElement && reader.NodeType == XmlNodeType.Attribute;
			if (!isElement && !isAttribute)
				throw new FormatException();
			if (ix < 0)
			{
				base.MergeField(reader);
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

		public override void MergeTo(XmlWriter writer)
		{
			base.MergeTo(writer);
			if (__has_estimateId)
				writer.WriteElementString("estimate_id", TypeConverter.Instance.ToString(__fld_estimateId.Value, null, CultureInfo.InvariantCulture));
		}
	}
}

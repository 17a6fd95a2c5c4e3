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

	[XmlType("Payment")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class Payment : PaymentUpdate, IPayment, IBuilder
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			ClientId = 10
		}

		private static readonly Payment _defaultInstance = new Payment(false);
		public static Payment DefaultInstance { get { return Payment._defaultInstance; } }

		static Payment()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		protected Payment(bool initialize) : base(initialize)
		{
			if (initialize)
				Initialize();
		}

		public Payment() : this(true)
		{
		}

		public Payment(IPayment copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidClientId(ClientId value, Action<ValidationError> onError)
		{
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.ClientId, errors));
				return false;
			}
			return true;
		}

		//
		// client_id
		//
		public bool HasClientId
		{
			get { return __has_clientId; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_clientId = new ClientId(0UL);
				__has_clientId = false;
			}
		}
		private bool __has_clientId;
		public ClientId ClientId
		{
			get { return __fld_clientId; }
			set
			{
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_clientId = value;
				__has_clientId = true;
			}
		}
		private ClientId __fld_clientId;

		public override int GetBrokenRules(Action<ValidationError> onError)
		{
			var errors = 0;
			if (__has_clientId && !IsValidClientId(
				__fld_clientId, onError))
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
			__has_clientId = false;
			__fld_clientId = new ClientId(0UL);
		}

		protected override object MemberwiseClone()
		{
			var copy = (Payment)base.MemberwiseClone();
			return copy;
		}

		public Payment Clone()
		{
			return (Payment)MemberwiseClone();
		}

		public override void MergeFrom(IMessage other)
		{
			if (other is IPayment)
				MergeFrom((IPayment)other);
			base.MergeFrom(other);
		}

		public void MergeFrom(IPayment other)
		{
			if (other.HasClientId)
				ClientId = other.ClientId;
			base.MergeFrom((IMessage)other);
		}

		private static readonly string[] _fieldNamesToIx = new string[]
		{
			"client_id"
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
				case 0: // ClientId ClientId
					if (sb.Length > 0)
					{
						__fld_clientId = new ClientId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
						__has_clientId = true;
					}
					break;
			}
		}

		public override void MergeTo(XmlWriter writer)
		{
			base.MergeTo(writer);
			if (__has_clientId)
				writer.WriteElementString("client_id", TypeConverter.Instance.ToString(__fld_clientId.Value, null, CultureInfo.InvariantCulture));
		}
	}
}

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

	[XmlType("ExpensesResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ExpensesResponse : IExpensesResponse, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Expenses = 1
		}

		private static readonly ExpensesResponse _defaultInstance = new ExpensesResponse(false);
		public static ExpensesResponse DefaultInstance { get { return ExpensesResponse._defaultInstance; } }

		static ExpensesResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ExpensesResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ExpensesResponse() : this(true)
		{
		}

		public ExpensesResponse(IExpensesResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidExpenses(Expenses value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Expenses, ResourceMessages.MustNotBeNull,
							TypeFields.Expenses));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Expenses, errors));
				return false;
			}
			return true;
		}

		//
		// expenses
		//
		public bool HasExpenses
		{
			get { return __has_expenses; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_expenses = Expenses.DefaultInstance;
				__has_expenses = false;
			}
		}
		private bool __has_expenses;
		public Expenses Expenses
		{
			get { return __fld_expenses; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Expenses");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_expenses = value;
				__has_expenses = true;
			}
		}
		private Expenses __fld_expenses;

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
			if (__has_expenses && !IsValidExpenses(
				__fld_expenses, onError))
				errors++;
			return errors;
		}

		public IExpensesResponse AsReadOnly()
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
			if (ReferenceEquals(this, ExpensesResponse._defaultInstance))
				return;
			__fld_expenses.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_expenses = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_expenses = false;
			__fld_expenses = Expenses.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ExpensesResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_expenses = copy.__fld_expenses.Clone();
			return copy;
		}

		public ExpensesResponse Clone()
		{
			return (ExpensesResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IExpensesResponse)
				MergeFrom((IExpensesResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IExpensesResponse other)
		{
			if (other.HasExpenses)
				Expenses = other.Expenses.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ExpensesResponse", reader);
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
			"expenses"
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
			if (ExpensesResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Expenses Expenses
					{
						var value = __fld_expenses;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Expenses.DefaultInstance) ?
								new Expenses() : new Expenses(__fld_expenses);
						value.ReadXml(name, reader);
						__fld_expenses = value;
						__has_expenses = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ExpensesResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_expenses)
				__fld_expenses.WriteXml("expenses", writer);
		}
	}
}

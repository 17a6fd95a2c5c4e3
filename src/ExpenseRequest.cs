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

	[XmlType("ExpenseRequest")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ExpenseRequest : IExpenseRequest, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Expense = 1
		}

		private static readonly ExpenseRequest _defaultInstance = new ExpenseRequest(false);
		public static ExpenseRequest DefaultInstance { get { return ExpenseRequest._defaultInstance; } }

		static ExpenseRequest()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ExpenseRequest(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ExpenseRequest() : this(true)
		{
		}

		public ExpenseRequest(IExpenseRequest copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidExpense(Expense value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Expense, ResourceMessages.MustNotBeNull,
							TypeFields.Expense));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Expense, errors));
				return false;
			}
			return true;
		}

		//
		// expense
		//
		public bool HasExpense
		{
			get { return __has_expense; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_expense = Expense.DefaultInstance;
				__has_expense = false;
			}
		}
		private bool __has_expense;
		public Expense Expense
		{
			get { return __fld_expense; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Expense");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_expense = value;
				__has_expense = true;
			}
		}
		private Expense __fld_expense;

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
			if (__has_expense && !IsValidExpense(
				__fld_expense, onError))
				errors++;
			return errors;
		}

		public IExpenseRequest AsReadOnly()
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
			if (ReferenceEquals(this, ExpenseRequest._defaultInstance))
				return;
			__fld_expense.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_expense = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_expense = false;
			__fld_expense = Expense.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ExpenseRequest)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_expense = copy.__fld_expense.Clone();
			return copy;
		}

		public ExpenseRequest Clone()
		{
			return (ExpenseRequest)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IExpenseRequest)
				MergeFrom((IExpenseRequest)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IExpenseRequest other)
		{
			if (other.HasExpense)
				Expense = other.Expense.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ExpenseRequest", reader);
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
			"expense"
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
			if (ExpenseRequest._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Expense Expense
					{
						var value = __fld_expense;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Expense.DefaultInstance) ?
								new Expense() : new Expense(__fld_expense);
						value.ReadXml(name, reader);
						__fld_expense = value;
						__has_expense = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ExpenseRequest", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_expense)
				__fld_expense.WriteXml("expense", writer);
		}
	}
}

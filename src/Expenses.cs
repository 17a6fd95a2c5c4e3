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

	[XmlType("Expenses")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class Expenses : IExpenses, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Expense = 1
		}

		private static readonly Expenses _defaultInstance = new Expenses(false);
		public static Expenses DefaultInstance { get { return Expenses._defaultInstance; } }

		static Expenses()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected Expenses(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public Expenses() : this(true)
		{
		}

		public Expenses(IExpenses copyFrom) : this(true)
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
		public IList<Expense> ExpenseList
		{
			get
			{
				if (IsReadOnly())
					return __fld_expense.AsReadOnly();
				return __fld_expense;
			}
		}
		private List<Expense> __fld_expense;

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
			foreach (var item in __fld_expense)
				if (!IsValidExpense(item, onError))
					errors++;
			return errors;
		}

		public IExpenses AsReadOnly()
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
			if (ReferenceEquals(this, Expenses._defaultInstance))
				return;
			foreach (var item in __fld_expense)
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
			__fld_expense = new List<Expense>();
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (Expenses)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_expense = new List<Expense>(__fld_expense.Count);
			foreach (var item in __fld_expense)
				copy.__fld_expense.Add(item.Clone());
			return copy;
		}

		public Expenses Clone()
		{
			return (Expenses)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is IExpenses)
				MergeFrom((IExpenses)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(IExpenses other)
		{
			foreach (var item in other.ExpenseList)
				ExpenseList.Add(item.Clone());
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("Expenses", reader);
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
			if (Expenses._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Expense ExpenseList
					{
						var value = new Expense();
						value.ReadXml(name, reader);
						__fld_expense.Add(value);
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("Expenses", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			foreach (var item in __fld_expense)
				item.WriteXml("expense", writer);
		}
	}
}

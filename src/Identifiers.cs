#region

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NClassify.Library;

#endregion

namespace Zensario.Library.Model
{
	[DebuggerNonUserCode]
	[XmlType("staff_id")]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public struct StaffId
		: IEquatable<StaffId>, IComparable<StaffId>, IValidate
	{
		private bool __has_value;
		private ulong __fld_value;

		public static bool IsValidValue(ulong value, Action<ValidationError> onError)
		{
			if (value.CompareTo(1UL) < 0)
			{
				if (onError != null)
					onError(new ValidationError(TypeFields.Value, ResourceMessages.MustBeGreaterThan, TypeFields.Value, 1UL));
				return false;
			}
			return true;
		}
		public StaffId(ulong value)
			: this()
		{
			Value = value;
		}
		public bool HasValue { get { return __has_value; } }
		public ulong Value
		{
			get { return __has_value ? (__fld_value) : (0UL); }
			private set
			{
				__fld_value = value;
				__has_value = true;
			}
		}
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
		public int GetBrokenRules(Action<ValidationError> onError)
		{
			int result = 0;
			if (!__has_value) // Value is required
			{
				if (onError != null)
					onError(new ValidationError(TypeFields.Value, ResourceMessages.MissingRequiredField, TypeFields.Value));
				++result;
			}
			else if (!IsValidValue(__fld_value, onError))
				++result;
			return result;
		}
		public override string ToString()
		{
			return Value.ToString();
		}
		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			return obj is StaffId ? Equals((StaffId)obj) : base.Equals(obj);
		}
		public bool Equals(StaffId other)
		{
			return __has_value && other.__has_value ? Value.Equals(other.Value) : __has_value == other.__has_value;
		}
		public int CompareTo(StaffId other)
		{
			if (__has_value && other.__has_value)
				return Value.CompareTo(other.Value);
			return __has_value ? (other.__has_value ? 0 : 1) : (other.__has_value ? -1 : 0);
		}
		public static explicit operator StaffId(ulong value)
		{
			return new StaffId(value);
		}
		public static explicit operator ulong(StaffId value)
		{
			return value.Value;
		}
		public static bool operator ==(StaffId x, StaffId y)
		{
			return x.Equals(y);
		}
		public static bool operator !=(StaffId x, StaffId y)
		{
			return !x.Equals(y);
		}
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields
		{
			Value,
		}
	}
}

namespace Zensario.Library.Model
{
	[XmlType("task_id")]
	[DebuggerNonUserCode]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public struct TaskId
		: IEquatable<TaskId>, IComparable<TaskId>, IValidate
	{
		private bool __has_value;
		private ulong __fld_value;

		public static bool IsValidValue(ulong value, Action<ValidationError> onError)
		{
			if (value.CompareTo(1UL) < 0)
			{
				if (onError != null)
					onError(new ValidationError(TypeFields.Value, ResourceMessages.MustBeGreaterThan, TypeFields.Value, 1UL));
				return false;
			}
			return true;
		}
		public TaskId(ulong value)
			: this()
		{
			Value = value;
		}
		public bool HasValue { get { return __has_value; } }
		public ulong Value
		{
			get { return __has_value ? (__fld_value) : (0UL); }
			private set
			{
				__fld_value = value;
				__has_value = true;
			}
		}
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
		public int GetBrokenRules(Action<ValidationError> onError)
		{
			int result = 0;
			if (!__has_value) // Value is required
			{
				if (onError != null)
					onError(new ValidationError(TypeFields.Value, ResourceMessages.MissingRequiredField, TypeFields.Value));
				++result;
			}
			else if (!IsValidValue(__fld_value, onError))
				++result;
			return result;
		}
		public override string ToString()
		{
			return Value.ToString();
		}
		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			return obj is TaskId ? Equals((TaskId)obj) : base.Equals(obj);
		}
		public bool Equals(TaskId other)
		{
			return __has_value && other.__has_value ? Value.Equals(other.Value) : __has_value == other.__has_value;
		}
		public int CompareTo(TaskId other)
		{
			if (__has_value && other.__has_value)
				return Value.CompareTo(other.Value);
			return __has_value ? (other.__has_value ? 0 : 1) : (other.__has_value ? -1 : 0);
		}
		public static explicit operator TaskId(ulong value)
		{
			return new TaskId(value);
		}
		public static explicit operator ulong(TaskId value)
		{
			return value.Value;
		}
		public static bool operator ==(TaskId x, TaskId y)
		{
			return x.Equals(y);
		}
		public static bool operator !=(TaskId x, TaskId y)
		{
			return !x.Equals(y);
		}
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields
		{
			Value,
		}
	}
}

namespace Zensario.Library.Model
{
	[DebuggerNonUserCode]
	[XmlType("tax_id")]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public struct TaxId
		: IEquatable<TaxId>, IComparable<TaxId>, IValidate
	{
		private bool __has_value;
		private ulong __fld_value;

		public static bool IsValidValue(ulong value, Action<ValidationError> onError)
		{
			if (value.CompareTo(1UL) < 0)
			{
				if (onError != null)
					onError(new ValidationError(TypeFields.Value, ResourceMessages.MustBeGreaterThan, TypeFields.Value, 1UL));
				return false;
			}
			return true;
		}
		public TaxId(ulong value)
			: this()
		{
			Value = value;
		}
		public bool HasValue { get { return __has_value; } }
		public ulong Value
		{
			get { return __has_value ? (__fld_value) : (0UL); }
			private set
			{
				__fld_value = value;
				__has_value = true;
			}
		}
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
		public int GetBrokenRules(Action<ValidationError> onError)
		{
			int result = 0;
			if (!__has_value) // Value is required
			{
				if (onError != null)
					onError(new ValidationError(TypeFields.Value, ResourceMessages.MissingRequiredField, TypeFields.Value));
				++result;
			}
			else if (!IsValidValue(__fld_value, onError))
				++result;
			return result;
		}
		public override string ToString()
		{
			return Value.ToString();
		}
		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			return obj is TaxId ? Equals((TaxId)obj) : base.Equals(obj);
		}
		public bool Equals(TaxId other)
		{
			return __has_value && other.__has_value ? Value.Equals(other.Value) : __has_value == other.__has_value;
		}
		public int CompareTo(TaxId other)
		{
			if (__has_value && other.__has_value)
				return Value.CompareTo(other.Value);
			return __has_value ? (other.__has_value ? 0 : 1) : (other.__has_value ? -1 : 0);
		}
		public static explicit operator TaxId(ulong value)
		{
			return new TaxId(value);
		}
		public static explicit operator ulong(TaxId value)
		{
			return value.Value;
		}
		public static bool operator ==(TaxId x, TaxId y)
		{
			return x.Equals(y);
		}
		public static bool operator !=(TaxId x, TaxId y)
		{
			return !x.Equals(y);
		}
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields
		{
			Value,
		}
	}
}

namespace Zensario.Library.Model
{
	[XmlType("time_entry_id")]
	[DebuggerNonUserCode]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public struct TimeEntryId
		: IEquatable<TimeEntryId>, IComparable<TimeEntryId>, IValidate
	{
		private bool __has_value;
		private ulong __fld_value;

		public static bool IsValidValue(ulong value, Action<ValidationError> onError)
		{
			if (value.CompareTo(1UL) < 0)
			{
				if (onError != null)
					onError(new ValidationError(TypeFields.Value, ResourceMessages.MustBeGreaterThan, TypeFields.Value, 1UL));
				return false;
			}
			return true;
		}
		public TimeEntryId(ulong value)
			: this()
		{
			Value = value;
		}
		public bool HasValue { get { return __has_value; } }
		public ulong Value
		{
			get { return __has_value ? (__fld_value) : (0UL); }
			private set
			{
				__fld_value = value;
				__has_value = true;
			}
		}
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
		public int GetBrokenRules(Action<ValidationError> onError)
		{
			int result = 0;
			if (!__has_value) // Value is required
			{
				if (onError != null)
					onError(new ValidationError(TypeFields.Value, ResourceMessages.MissingRequiredField, TypeFields.Value));
				++result;
			}
			else if (!IsValidValue(__fld_value, onError))
				++result;
			return result;
		}
		public override string ToString()
		{
			return Value.ToString();
		}
		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			return obj is TimeEntryId ? Equals((TimeEntryId)obj) : base.Equals(obj);
		}
		public bool Equals(TimeEntryId other)
		{
			return __has_value && other.__has_value ? Value.Equals(other.Value) : __has_value == other.__has_value;
		}
		public int CompareTo(TimeEntryId other)
		{
			if (__has_value && other.__has_value)
				return Value.CompareTo(other.Value);
			return __has_value ? (other.__has_value ? 0 : 1) : (other.__has_value ? -1 : 0);
		}
		public static explicit operator TimeEntryId(ulong value)
		{
			return new TimeEntryId(value);
		}
		public static explicit operator ulong(TimeEntryId value)
		{
			return value.Value;
		}
		public static bool operator ==(TimeEntryId x, TimeEntryId y)
		{
			return x.Equals(y);
		}
		public static bool operator !=(TimeEntryId x, TimeEntryId y)
		{
			return !x.Equals(y);
		}
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields
		{
			Value,
		}
	}
}

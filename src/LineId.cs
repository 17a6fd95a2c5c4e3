#region Using Directives

using System;

#endregion

namespace Zensario.Library.Model
{
  /// <summary>
  /// <para>Description:     This simple value type provides a maximally-efficient solution to the 
  /// problem of creating and working with unique identifiers.</para>
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
  [System.Xml.Serialization.XmlType("line_id")]
  [System.Diagnostics.DebuggerNonUserCode()]
  public struct LineId :
    System.IEquatable<LineId>,
    System.IComparable<LineId>,
    NClassify.Library.IValidate
  {
    [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
    public enum TypeFields
    {
      Value,
    }

    public static bool IsValidValue(
      ulong value,
      System.Action<NClassify.Library.ValidationError> onError)
    {
      if (value.CompareTo(1UL) < 0)
      {
        if (onError != null)
          onError(
            new NClassify.Library.ValidationError(
            TypeFields.Value,
            NClassify.Library.ResourceMessages.MustBeGreaterThan, TypeFields.Value, 1UL));

        return false;
      }

      return true;
    }



    public LineId(ulong value)
    {
      this = new LineId();
      Value = value;
    }

    private bool __has_value;

    public bool HasValue
    {
      get { return __has_value; }
    }

    private ulong __fld_value;

    public ulong Value
    {
      get
      {
        if (__has_value == false)
          return 0UL;

        return __fld_value;
      }

      private set
      {
        __fld_value = value;
        __has_value = true;
      }
    }


    public bool IsValid()
    {
      return GetBrokenRules(null) == 0;
    }

    public void AssertValid()
    {
      GetBrokenRules(RaiseValidationError);
    }

    private void RaiseValidationError(NClassify.Library.ValidationError e)
    {
      e.RaiseException();
    }

    public int GetBrokenRules(System.Action<NClassify.Library.ValidationError> onError)
    {
      int count = 0;

      if (__has_value == false)
      {
        if (onError != null)
          onError(
            new NClassify.Library.ValidationError(
            TypeFields.Value,
            NClassify.Library.ResourceMessages.MissingRequiredField, TypeFields.Value));

        count++;
      }
      else if (!IsValidValue(__fld_value, onError))
        count++;

      return count;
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
      if (!(obj is LineId))
        return base.Equals(obj);

      return Equals((LineId)obj);
    }

    public bool Equals(LineId other)
    {
      if ((__has_value == false) ||
        (other.__has_value == false))
      {
        return __has_value == other.__has_value;
      }

      return __fld_value.Equals(other.__fld_value);
    }


    public int CompareTo(LineId other)
    {
      if ((__has_value == false) || (other.__has_value == false))
      {
        if (__has_value == false)
        {
          if (other.__has_value == false)
            return 0;

          return -1;
        }

        return 1;
      }

      return __fld_value.CompareTo(other.__fld_value);
    }


    public static explicit operator LineId(ulong value)
    {
      return new LineId(value);
    }

    public static explicit operator ulong(LineId value)
    {
      return value.Value;
    }

    public static bool operator ==(LineId x, LineId y)
    {
      return x.Equals(y);
    }

    public static bool operator !=(LineId x, LineId y)
    {
      return !x.Equals(y);
    }
  }
}

#region Using Directives

using System;

#endregion

namespace Zensario.Library.Model
{
  [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
  [System.Xml.Serialization.XmlType("recurring_frequency")]
  [System.Diagnostics.DebuggerNonUserCode()]
  public struct RecurringFrequency :
    NClassify.Library.IValidate
  {
    [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
    public enum TypeFields
    {
      Value,
    }

    public RecurringFrequency(string value)
    {
      this = new RecurringFrequency();
      Value = value;
    }

    private bool __has_value;

    private string __fld_value;

    public string Value
    {
      get
      {
        if (__has_value == false)
          return "";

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

      return count;
    }
  }
}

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
  
  
  [XmlType("Recurring")]
  [DebuggerNonUserCode()]
  [GeneratedCode("NClassify.Generator", "0.1")]
  public class Recurring : ClientBill, IRecurring, IBuilder
  {
    [GeneratedCode("NClassify.Generator", "0.1")]
    public enum TypeFields : int
    {
      RecurringId = 1,
      Date = 21,
      Occurrences = 100,
      Stopped = 101,
      Frequency = 102,
      Autobill = 110,
      SendEmail = 111,
      SendSnailMail = 112,
      ReturnUri = 121,
      Updated = 122
    }
  
    
    private static readonly Recurring _defaultInstance = new Recurring(false);
    public static Recurring DefaultInstance { get { return Recurring._defaultInstance; } }
    
    static Recurring()
    {
      _defaultInstance.Clear();
      _defaultInstance.MakeReadOnly();
    }
    
    protected Recurring(bool initialize) : base(initialize)
    {
      if (initialize)
        this.Initialize();
    }
    
    public Recurring() : this(true)
    {
    }
    
    public Recurring(IRecurring copyFrom) : this(true)
    {
      this.MergeFrom(copyFrom);
    }
    
    public static bool IsValidRecurringId(RecurringId value, Action<ValidationError> onError)
    {
      if (!value.IsValid())
      {
        if (onError == null)
          return false;
        var errors = new List<ValidationError>();
        value.GetBrokenRules(errors.Add);
        onError(new ValidationError(
          TypeFields.RecurringId, errors));
        return false;
      }
      return true;
    }
    
    public static bool IsValidOccurrences(int value, Action<ValidationError> onError)
    {
      if (value.CompareTo(0) < 0)
      {
        if (onError != null)
          onError(new ValidationError(
            TypeFields.Occurrences, ResourceMessages.MustBeGreaterThan,
              TypeFields.Occurrences, 0));
        return false;
      }
      return true;
    }
    
    public static bool IsValidFrequency(RecurringFrequency value, Action<ValidationError> onError)
    {
      if (!value.IsValid())
      {
        if (onError == null)
          return false;
        var errors = new List<ValidationError>();
        value.GetBrokenRules(errors.Add);
        onError(new ValidationError(
          TypeFields.Frequency, errors));
        return false;
      }
      return true;
    }
    
    public static bool IsValidAutobill(AutoBilling value, Action<ValidationError> onError)
    {
      if (ReferenceEquals(null, value))
      {
        if (onError != null)
          onError(new ValidationError(
            TypeFields.Autobill, ResourceMessages.MustNotBeNull,
              TypeFields.Autobill));
        return false;
      }
      if (!value.IsValid())
      {
        if (onError == null)
          return false;
        var errors = new List<ValidationError>();
        value.GetBrokenRules(errors.Add);
        onError(new ValidationError(
          TypeFields.Autobill, errors));
        return false;
      }
      return true;
    }
    
    public static bool IsValidReturnUri(string value, Action<ValidationError> onError)
    {
      if (ReferenceEquals(null, value))
      {
        if (onError != null)
          onError(new ValidationError(
            TypeFields.ReturnUri, ResourceMessages.MustNotBeNull,
              TypeFields.ReturnUri));
        return false;
      }
      return true;
    }
    
    //
    // recurring_id
    //
    public bool HasRecurringId
    {
      get { return this.__has_recurringId; }
      set
      {
        if (value || this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_recurringId = new RecurringId(0UL);
        this.__has_recurringId = false;
      }
    }
    private bool __has_recurringId;
    public RecurringId RecurringId
    {
      get { return this.__fld_recurringId; }
      set
      {
        if (this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_recurringId = value;
        this.__has_recurringId = true;
      }
    }
    private RecurringId __fld_recurringId;
    
    //
    // date
    //
    public bool HasDate
    {
      get { return this.__has_date; }
      set
      {
        if (value || this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_date = DateTime.MinValue;
        this.__has_date = false;
      }
    }
    private bool __has_date;
    public DateTime Date
    {
      get { return this.__fld_date; }
      set
      {
        if (this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_date = value;
        this.__has_date = true;
      }
    }
    private DateTime __fld_date;
    
    //
    // occurrences
    //
    public bool HasOccurrences
    {
      get { return this.__has_occurrences; }
      set
      {
        if (value || this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_occurrences = 0;
        this.__has_occurrences = false;
      }
    }
    private bool __has_occurrences;
    [System.ComponentModel.DefaultValue(0)]
    public int Occurrences
    {
      get { return this.__fld_occurrences; }
      set
      {
        if (this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_occurrences = value;
        this.__has_occurrences = true;
      }
    }
    private int __fld_occurrences;
    
    //
    // stopped
    //
    public bool HasStopped
    {
      get { return this.__has_stopped; }
      set
      {
        if (value || this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_stopped = false;
        this.__has_stopped = false;
      }
    }
    private bool __has_stopped;
    [System.ComponentModel.DefaultValue(false)]
    public bool Stopped
    {
      get { return this.__fld_stopped; }
      set
      {
        if (this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_stopped = value;
        this.__has_stopped = true;
      }
    }
    private bool __fld_stopped;
    
    //
    // frequency
    //
    public bool HasFrequency
    {
      get { return this.__has_frequency; }
      set
      {
        if (value || this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_frequency = new RecurringFrequency("");
        this.__has_frequency = false;
      }
    }
    private bool __has_frequency;
    public RecurringFrequency Frequency
    {
      get { return this.__fld_frequency; }
      set
      {
        if (this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_frequency = value;
        this.__has_frequency = true;
      }
    }
    private RecurringFrequency __fld_frequency;
    
    //
    // autobill
    //
    public bool HasAutobill
    {
      get { return this.__has_autobill; }
      set
      {
        if (value || this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_autobill = AutoBilling.DefaultInstance;
        this.__has_autobill = false;
      }
    }
    private bool __has_autobill;
    public AutoBilling Autobill
    {
      get { return this.__fld_autobill; }
      set
      {
        if (value == null)
          throw new ArgumentNullException("Autobill");
        if (this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_autobill = value;
        this.__has_autobill = true;
      }
    }
    private AutoBilling __fld_autobill;
    
    //
    // send_email
    //
    public bool HasSendEmail
    {
      get { return this.__has_sendEmail; }
      set
      {
        if (value || this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_sendEmail = false;
        this.__has_sendEmail = false;
      }
    }
    private bool __has_sendEmail;
    [System.ComponentModel.DefaultValue(false)]
    public bool SendEmail
    {
      get { return this.__fld_sendEmail; }
      set
      {
        if (this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_sendEmail = value;
        this.__has_sendEmail = true;
      }
    }
    private bool __fld_sendEmail;
    
    //
    // send_snail_mail
    //
    public bool HasSendSnailMail
    {
      get { return this.__has_sendSnailMail; }
      set
      {
        if (value || this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_sendSnailMail = false;
        this.__has_sendSnailMail = false;
      }
    }
    private bool __has_sendSnailMail;
    [System.ComponentModel.DefaultValue(false)]
    public bool SendSnailMail
    {
      get { return this.__fld_sendSnailMail; }
      set
      {
        if (this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_sendSnailMail = value;
        this.__has_sendSnailMail = true;
      }
    }
    private bool __fld_sendSnailMail;
    
    //
    // return_uri
    //
    public bool HasReturnUri
    {
      get { return this.__has_returnUri; }
      set
      {
        if (value || this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_returnUri = "";
        this.__has_returnUri = false;
      }
    }
    private bool __has_returnUri;
    public string ReturnUri
    {
      get { return this.__fld_returnUri; }
      set
      {
        if (value == null)
          throw new ArgumentNullException("ReturnUri");
        if (this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_returnUri = value;
        this.__has_returnUri = true;
      }
    }
    private string __fld_returnUri;
    
    //
    // updated
    //
    /// <summary>
    /// Read-only.
    /// </summary>
    public bool HasUpdated
    {
      get { return this.__has_updated; }
    }
    private bool __has_updated;
    /// <summary>
    /// Read-only.
    /// </summary>
    public DateTime Updated
    {
      get { return this.__fld_updated; }
      private set
      {
        if (this.IsReadOnly())
          throw new InvalidOperationException();
        this.__fld_updated = value;
        this.__has_updated = true;
      }
    }
    private DateTime __fld_updated;
    
    public override int GetBrokenRules(Action<ValidationError> onError)
    {
      var errors = 0;
      if (this.__has_recurringId && !IsValidRecurringId(
        this.__fld_recurringId, onError))
        errors++;
      if (this.__has_occurrences && !IsValidOccurrences(
        this.__fld_occurrences, onError))
        errors++;
      if (this.__has_frequency && !IsValidFrequency(
        this.__fld_frequency, onError))
        errors++;
      if (this.__has_autobill && !IsValidAutobill(
        this.__fld_autobill, onError))
        errors++;
      if (this.__has_returnUri && !IsValidReturnUri(
        this.__fld_returnUri, onError))
        errors++;
      errors += base.GetBrokenRules(onError);
      return errors;
    }
    
    public override void MakeReadOnly()
    {
      if (this.IsReadOnly())
        return;
      base.MakeReadOnly();
      if (ReferenceEquals(this, Recurring._defaultInstance))
        return;
      this.__fld_autobill.MakeReadOnly();
    }
    
    public override void AcceptDefaults()
    {
      base.AcceptDefaults();
      this.__has_autobill = true;
      this.__has_returnUri = true;
    }
    
    public override void Clear()
    {
      base.Clear();
      this.Initialize();
    }
    
    private void Initialize()
    {
      this.__has_recurringId = false;
      this.__fld_recurringId = new RecurringId(0UL);
      this.__has_date = false;
      this.__fld_date = DateTime.MinValue;
      this.__has_occurrences = false;
      this.__fld_occurrences = 0;
      this.__has_stopped = false;
      this.__fld_stopped = false;
      this.__has_frequency = false;
      this.__fld_frequency = new RecurringFrequency("");
      this.__has_autobill = false;
      this.__fld_autobill = AutoBilling.DefaultInstance;
      this.__has_sendEmail = false;
      this.__fld_sendEmail = false;
      this.__has_sendSnailMail = false;
      this.__fld_sendSnailMail = false;
      this.__has_returnUri = false;
      this.__fld_returnUri = "";
      this.__has_updated = false;
      this.__fld_updated = DateTime.MinValue;
    }
    
    #region ICloneable
    
    protected override object MemberwiseClone()
    {
      var copy = (Recurring)base.MemberwiseClone();
      copy.__fld_autobill = copy.__fld_autobill.Clone();
      return copy;
    }
    
    public Recurring Clone()
    {
      return (Recurring)this.MemberwiseClone();
    }
    
    #endregion
    
    #region IMergeableMessage
    
    /// <summary>
    /// Merges the properties of a message into this message instance.
    /// </summary>
    /// <param name="other">The message whose properties will be merged.</param>
    public override void MergeFrom(IMessage other)
    {
      if (other is IRecurring)
        this.MergeFrom((IRecurring)other);
      base.MergeFrom(other);
    }
    
    /// <summary>
    /// Merges the properties of a message into this message instance.
    /// </summary>
    /// <param name="other">The message whose properties will be merged.</param>
    public void MergeFrom(IRecurring other)
    {
      if (other.HasRecurringId)
        this.RecurringId = other.RecurringId;
      if (other.HasDate)
        this.Date = other.Date;
      if (other.HasOccurrences)
        this.Occurrences = other.Occurrences;
      if (other.HasStopped)
        this.Stopped = other.Stopped;
      if (other.HasFrequency)
        this.Frequency = other.Frequency;
      if (other.HasAutobill)
        this.Autobill = other.Autobill.Clone();
      if (other.HasSendEmail)
        this.SendEmail = other.SendEmail;
      if (other.HasSendSnailMail)
        this.SendSnailMail = other.SendSnailMail;
      if (other.HasReturnUri)
        this.ReturnUri = other.ReturnUri;
      if (other.HasUpdated)
        this.Updated = other.Updated;
      base.MergeFrom((IMessage)other);
    }
    
    #endregion
    
    #region IMessageReader
    
    /// <summary>
    /// Index[field name] -> field ordinal.
    /// </summary>
    private static readonly string[] _fieldNamesToIx = new string[]
    {
      "autobill",
      "date",
      "frequency",
      "occurrences",
      "recurring_id",
      "return_uri",
      "send_email",
      "send_snail_mail",
      "stopped",
      "updated"
    };
    
    private static readonly bool[] _isMessageFldIx = new bool[]
    {
      true,
      false,
      false,
      false,
      false,
      false,
      false,
      false,
      false,
      false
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
      if (Recurring._isMessageFldIx[ix]) // message field
      {
        if (!isElement)
          throw new FormatException();
        switch (ix)
        {
          case 0: // AutoBilling Autobill
          {
            var value = this.__fld_autobill;
            if (value.IsReadOnly())
              value =
                ReferenceEquals(value, AutoBilling.DefaultInstance) ?
                new AutoBilling() : new AutoBilling(this.__fld_autobill);
            value.ReadXml(name, reader);
            this.__fld_autobill = value;
            this.__has_autobill = true;
            break;
          }
        }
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
        case 1: // DateTime Date
          if (sb.Length > 0)
          {
            this.__fld_date = TypeConverter.Instance.ParseDateTime(sb.ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            this.__has_date = true;
          }
          break;
        case 2: // RecurringFrequency Frequency
          this.__fld_frequency = new RecurringFrequency(sb.ToString());
          this.__has_frequency = true;
          break;
        case 3: // int Occurrences
          if (sb.Length > 0)
          {
            this.__fld_occurrences = TypeConverter.Instance.ParseInt32(sb.ToString(), null, CultureInfo.InvariantCulture);
            this.__has_occurrences = true;
          }
          break;
        case 4: // RecurringId RecurringId
          if (sb.Length > 0)
          {
            this.__fld_recurringId = new RecurringId(TypeConverter.Instance.ParseUInt64(sb.ToString(), null, CultureInfo.InvariantCulture));
            this.__has_recurringId = true;
          }
          break;
        case 5: // string ReturnUri
          this.__fld_returnUri = sb.ToString();
          this.__has_returnUri = true;
          break;
        case 6: // bool SendEmail
          if (sb.Length > 0)
          {
            this.__fld_sendEmail = TypeConverter.Instance.ParseBoolean(sb.ToString(), "1|0", CultureInfo.InvariantCulture);
            this.__has_sendEmail = true;
          }
          break;
        case 7: // bool SendSnailMail
          if (sb.Length > 0)
          {
            this.__fld_sendSnailMail = TypeConverter.Instance.ParseBoolean(sb.ToString(), "1|0", CultureInfo.InvariantCulture);
            this.__has_sendSnailMail = true;
          }
          break;
        case 8: // bool Stopped
          if (sb.Length > 0)
          {
            this.__fld_stopped = TypeConverter.Instance.ParseBoolean(sb.ToString(), "1|0", CultureInfo.InvariantCulture);
            this.__has_stopped = true;
          }
          break;
        case 9: // DateTime Updated
          if (sb.Length > 0)
          {
            this.__fld_updated = TypeConverter.Instance.ParseDateTime(sb.ToString(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            this.__has_updated = true;
          }
          break;
      }
    }
    
    #endregion
    
    #region IMessageWriter
    
    public override void MergeTo(XmlWriter writer)
    {
      base.MergeTo(writer);
      if (this.__has_recurringId)
        writer.WriteElementString("recurring_id", TypeConverter.Instance.ToString(this.__fld_recurringId.Value, null, CultureInfo.InvariantCulture));
      if (this.__has_date)
        writer.WriteElementString("date", TypeConverter.Instance.ToString(this.__fld_date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
      if (this.__has_occurrences)
        writer.WriteElementString("occurrences", TypeConverter.Instance.ToString(this.__fld_occurrences, null, CultureInfo.InvariantCulture));
      if (this.__has_stopped)
        writer.WriteElementString("stopped", TypeConverter.Instance.ToString(this.__fld_stopped, "1|0", CultureInfo.InvariantCulture));
      if (this.__has_frequency)
        writer.WriteElementString("frequency", this.__fld_frequency.Value);
      if (this.__has_autobill)
        this.__fld_autobill.WriteXml("autobill", writer);
      if (this.__has_sendEmail)
        writer.WriteElementString("send_email", TypeConverter.Instance.ToString(this.__fld_sendEmail, "1|0", CultureInfo.InvariantCulture));
      if (this.__has_sendSnailMail)
        writer.WriteElementString("send_snail_mail", TypeConverter.Instance.ToString(this.__fld_sendSnailMail, "1|0", CultureInfo.InvariantCulture));
      if (this.__has_returnUri)
        writer.WriteElementString("return_uri", this.__fld_returnUri);
    }

    #endregion
  }
}

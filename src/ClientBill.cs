namespace Zensario.Library.Model
{
  using NClassify.Library;
  using System;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Globalization;
  using System.Text;
  using System.Xml;
  using System.Xml.Schema;
  using System.Xml.Serialization;

  /// <summary>
  /// Type: ClientBill.
  /// </summary>
  [GeneratedCode("NClassify.Generator", "0.1")]
  [DebuggerNonUserCode()]
  [XmlType("ClientBill")]
  public class ClientBill :
    IClientBill, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
  {
    [GeneratedCode("NClassify.Generator", "0.1")]
    public enum TypeFields {
      ClientId = 2,
      Contacts = 3,
      Number = 11,
      StaffId = 12,
      Folder = 13,
      Status = 14,
      Amount = 15,
      PoNumber = 22,
      Discount = 23,
      CurrencyCode = 24,
      Language = 25,
      Notes = 26,
      Terms = 27,
      FirstName = 31,
      LastName = 32,
      Organization = 33,
      PStreet1 = 41,
      PStreet2 = 42,
      PCity = 43,
      PState = 44,
      PCountry = 45,
      PCode = 46,
      VatName = 51,
      VatNumber = 52,
      Links = 61,
      Lines = 62,
    }

    public static bool IsValidClientId(ClientId value,  Action<ValidationError> onError) {
      if (!value.IsValid()) {
        if (null != onError) {
          var innerErrors = new List<ValidationError>();
          value.GetBrokenRules(innerErrors.Add);
          onError(new ValidationError(ClientBill.TypeFields.ClientId, innerErrors));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidContacts(ContactIdentities value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.Contacts, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.Contacts));
        }

        return false;
      }

      if (!value.IsValid()) {
        if (null != onError) {
          var innerErrors = new List<ValidationError>();
          value.GetBrokenRules(innerErrors.Add);
          onError(new ValidationError(ClientBill.TypeFields.Contacts, innerErrors));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidNumber(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.Number, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.Number));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidStaffId(StaffId value,  Action<ValidationError> onError) {
      if (!value.IsValid()) {
        if (null != onError) {
          var innerErrors = new List<ValidationError>();
          value.GetBrokenRules(innerErrors.Add);
          onError(new ValidationError(ClientBill.TypeFields.StaffId, innerErrors));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidFolder(FolderType value,  Action<ValidationError> onError) {
      if (!value.IsValid()) {
        if (null != onError) {
          var innerErrors = new List<ValidationError>();
          value.GetBrokenRules(innerErrors.Add);
          onError(new ValidationError(ClientBill.TypeFields.Folder, innerErrors));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidStatus(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.Status, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.Status));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidPoNumber(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.PoNumber, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.PoNumber));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidCurrencyCode(CurrencyCode value,  Action<ValidationError> onError) {
      if (!value.IsValid()) {
        if (null != onError) {
          var innerErrors = new List<ValidationError>();
          value.GetBrokenRules(innerErrors.Add);
          onError(new ValidationError(ClientBill.TypeFields.CurrencyCode, innerErrors));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidLanguage(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.Language, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.Language));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidNotes(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.Notes, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.Notes));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidTerms(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.Terms, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.Terms));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidFirstName(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.FirstName, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.FirstName));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidLastName(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.LastName, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.LastName));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidOrganization(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.Organization, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.Organization));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidPStreet1(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.PStreet1, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.PStreet1));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidPStreet2(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.PStreet2, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.PStreet2));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidPCity(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.PCity, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.PCity));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidPState(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.PState, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.PState));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidPCountry(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.PCountry, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.PCountry));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidPCode(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.PCode, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.PCode));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidVatName(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.VatName, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.VatName));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidVatNumber(String value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.VatNumber, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.VatNumber));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidLinks(Links value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.Links, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.Links));
        }

        return false;
      }

      if (!value.IsValid()) {
        if (null != onError) {
          var innerErrors = new List<ValidationError>();
          value.GetBrokenRules(innerErrors.Add);
          onError(new ValidationError(ClientBill.TypeFields.Links, innerErrors));
        }

        return false;
      }

      return true;
    }

    public static bool IsValidLines(LineItems value,  Action<ValidationError> onError) {
      if (ReferenceEquals(null, value)) {
        if (onError != null) {
          onError(new ValidationError(ClientBill.TypeFields.Lines, ResourceMessages.MustNotBeNull,ClientBill.TypeFields.Lines));
        }

        return false;
      }

      if (!value.IsValid()) {
        if (null != onError) {
          var innerErrors = new List<ValidationError>();
          value.GetBrokenRules(innerErrors.Add);
          onError(new ValidationError(ClientBill.TypeFields.Lines, innerErrors));
        }

        return false;
      }

      return true;
    }

    private static readonly ClientBill _defaultInstance;
    public static ClientBill DefaultInstance 
    { get { return _defaultInstance; } }

    private static readonly string[] _fieldNamesToIx;
    private static readonly bool[] _isMessageFldIx;

    private bool _readOnly = false;

    private bool __has_clientId = false;
    private ClientId __fld_clientId;

    private bool __has_contacts = false;
    private ContactIdentities __fld_contacts;

    private bool __has_number = false;
    private String __fld_number;

    private bool __has_staffId = false;
    private StaffId __fld_staffId;

    private bool __has_folder = false;
    private FolderType __fld_folder;

    private bool __has_status = false;
    private String __fld_status;

    private bool __has_amount = false;
    private Double __fld_amount;

    private bool __has_poNumber = false;
    private String __fld_poNumber;

    private bool __has_discount = false;
    private Double __fld_discount;

    private bool __has_currencyCode = false;
    private CurrencyCode __fld_currencyCode;

    private bool __has_language = false;
    private String __fld_language;

    private bool __has_notes = false;
    private String __fld_notes;

    private bool __has_terms = false;
    private String __fld_terms;

    private bool __has_firstName = false;
    private String __fld_firstName;

    private bool __has_lastName = false;
    private String __fld_lastName;

    private bool __has_organization = false;
    private String __fld_organization;

    private bool __has_pStreet1 = false;
    private String __fld_pStreet1;

    private bool __has_pStreet2 = false;
    private String __fld_pStreet2;

    private bool __has_pCity = false;
    private String __fld_pCity;

    private bool __has_pState = false;
    private String __fld_pState;

    private bool __has_pCountry = false;
    private String __fld_pCountry;

    private bool __has_pCode = false;
    private String __fld_pCode;

    private bool __has_vatName = false;
    private String __fld_vatName;

    private bool __has_vatNumber = false;
    private String __fld_vatNumber;

    private bool __has_links = false;
    private Links __fld_links;

    private bool __has_lines = false;
    private LineItems __fld_lines;

    static ClientBill() {
      _defaultInstance = new ClientBill( false );
      _fieldNamesToIx = new string[] {
        "amount", "client_id", "contacts", "currency_code", "discount", "first_name", "folder",
        "language", "last_name", "lines", "links", "notes", "number", "organization",
        "p_city", "p_code", "p_country", "p_state", "p_street1", "p_street2", "po_number",
        "staff_id", "status", "terms", "vat_name", "vat_number",
      };
      _isMessageFldIx = new bool[] {
        false, false, true, false, false, false, false,
        false, false, true, true, false, false, false,
        false, false, false, false, false, false, false,
        false, false, false, false, false,
      };
      _defaultInstance.Clear();
      _defaultInstance.MakeReadOnly();
    }

    protected ClientBill( bool initialize ) {
      if (initialize) {
        Initialize();
      }
    }

    public ClientBill() : this( true ) { }

    public ClientBill(IClientBill copyFrom) : this( true ) {
      MergeFrom( copyFrom );
    }

    public bool HasClientId {
      get { return __has_clientId; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_clientId = new ClientId(0);
        __has_clientId = false;
      }
    }

    public ClientId ClientId {
      get { return __fld_clientId; }
      set {
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_clientId = value;
        __has_clientId = true;
      }
    }

    public bool HasContacts {
      get { return __has_contacts; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_contacts = ContactIdentities.DefaultInstance;
        __has_contacts = false;
      }
    }

    public ContactIdentities Contacts {
      get { return __fld_contacts; }
      set {
        if (value == null) throw new ArgumentNullException("Contacts");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_contacts = value;
        __has_contacts = true;
      }
    }

    public bool HasNumber {
      get { return __has_number; }
    }

    public String Number {
      get { return __fld_number; }
      private set {
        if (value == null) throw new ArgumentNullException("Number");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_number = value;
        __has_number = true;
      }
    }

    public bool HasStaffId {
      get { return __has_staffId; }
    }

    public StaffId StaffId {
      get { return __fld_staffId; }
      private set {
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_staffId = value;
        __has_staffId = true;
      }
    }

    public bool HasFolder {
      get { return __has_folder; }
    }

    public FolderType Folder {
      get { return __fld_folder; }
      private set {
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_folder = value;
        __has_folder = true;
      }
    }

    public bool HasStatus {
      get { return __has_status; }
    }

    public String Status {
      get { return __fld_status; }
      private set {
        if (value == null) throw new ArgumentNullException("Status");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_status = value;
        __has_status = true;
      }
    }

    public bool HasAmount {
      get { return __has_amount; }
    }

    [DefaultValue(0d)]
    public Double Amount {
      get { return __fld_amount; }
      private set {
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_amount = value;
        __has_amount = true;
      }
    }

    public bool HasPoNumber {
      get { return __has_poNumber; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_poNumber = "";
        __has_poNumber = false;
      }
    }

    public String PoNumber {
      get { return __fld_poNumber; }
      set {
        if (value == null) throw new ArgumentNullException("PoNumber");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_poNumber = value;
        __has_poNumber = true;
      }
    }

    public bool HasDiscount {
      get { return __has_discount; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_discount = 0;
        __has_discount = false;
      }
    }

    [DefaultValue(0d)]
    public Double Discount {
      get { return __fld_discount; }
      set {
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_discount = value;
        __has_discount = true;
      }
    }

    public bool HasCurrencyCode {
      get { return __has_currencyCode; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_currencyCode = new CurrencyCode("");
        __has_currencyCode = false;
      }
    }

    public CurrencyCode CurrencyCode {
      get { return __fld_currencyCode; }
      set {
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_currencyCode = value;
        __has_currencyCode = true;
      }
    }

    public bool HasLanguage {
      get { return __has_language; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_language = "";
        __has_language = false;
      }
    }

    public String Language {
      get { return __fld_language; }
      set {
        if (value == null) throw new ArgumentNullException("Language");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_language = value;
        __has_language = true;
      }
    }

    public bool HasNotes {
      get { return __has_notes; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_notes = "";
        __has_notes = false;
      }
    }

    public String Notes {
      get { return __fld_notes; }
      set {
        if (value == null) throw new ArgumentNullException("Notes");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_notes = value;
        __has_notes = true;
      }
    }

    public bool HasTerms {
      get { return __has_terms; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_terms = "";
        __has_terms = false;
      }
    }

    public String Terms {
      get { return __fld_terms; }
      set {
        if (value == null) throw new ArgumentNullException("Terms");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_terms = value;
        __has_terms = true;
      }
    }

    public bool HasFirstName {
      get { return __has_firstName; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_firstName = "";
        __has_firstName = false;
      }
    }

    public String FirstName {
      get { return __fld_firstName; }
      set {
        if (value == null) throw new ArgumentNullException("FirstName");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_firstName = value;
        __has_firstName = true;
      }
    }

    public bool HasLastName {
      get { return __has_lastName; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_lastName = "";
        __has_lastName = false;
      }
    }

    public String LastName {
      get { return __fld_lastName; }
      set {
        if (value == null) throw new ArgumentNullException("LastName");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_lastName = value;
        __has_lastName = true;
      }
    }

    public bool HasOrganization {
      get { return __has_organization; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_organization = "";
        __has_organization = false;
      }
    }

    public String Organization {
      get { return __fld_organization; }
      set {
        if (value == null) throw new ArgumentNullException("Organization");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_organization = value;
        __has_organization = true;
      }
    }

    public bool HasPStreet1 {
      get { return __has_pStreet1; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pStreet1 = "";
        __has_pStreet1 = false;
      }
    }

    public String PStreet1 {
      get { return __fld_pStreet1; }
      set {
        if (value == null) throw new ArgumentNullException("PStreet1");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pStreet1 = value;
        __has_pStreet1 = true;
      }
    }

    public bool HasPStreet2 {
      get { return __has_pStreet2; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pStreet2 = "";
        __has_pStreet2 = false;
      }
    }

    public String PStreet2 {
      get { return __fld_pStreet2; }
      set {
        if (value == null) throw new ArgumentNullException("PStreet2");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pStreet2 = value;
        __has_pStreet2 = true;
      }
    }

    public bool HasPCity {
      get { return __has_pCity; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pCity = "";
        __has_pCity = false;
      }
    }

    public String PCity {
      get { return __fld_pCity; }
      set {
        if (value == null) throw new ArgumentNullException("PCity");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pCity = value;
        __has_pCity = true;
      }
    }

    public bool HasPState {
      get { return __has_pState; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pState = "";
        __has_pState = false;
      }
    }

    public String PState {
      get { return __fld_pState; }
      set {
        if (value == null) throw new ArgumentNullException("PState");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pState = value;
        __has_pState = true;
      }
    }

    public bool HasPCountry {
      get { return __has_pCountry; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pCountry = "";
        __has_pCountry = false;
      }
    }

    public String PCountry {
      get { return __fld_pCountry; }
      set {
        if (value == null) throw new ArgumentNullException("PCountry");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pCountry = value;
        __has_pCountry = true;
      }
    }

    public bool HasPCode {
      get { return __has_pCode; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pCode = "";
        __has_pCode = false;
      }
    }

    public String PCode {
      get { return __fld_pCode; }
      set {
        if (value == null) throw new ArgumentNullException("PCode");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_pCode = value;
        __has_pCode = true;
      }
    }

    public bool HasVatName {
      get { return __has_vatName; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_vatName = "";
        __has_vatName = false;
      }
    }

    public String VatName {
      get { return __fld_vatName; }
      set {
        if (value == null) throw new ArgumentNullException("VatName");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_vatName = value;
        __has_vatName = true;
      }
    }

    public bool HasVatNumber {
      get { return __has_vatNumber; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_vatNumber = "";
        __has_vatNumber = false;
      }
    }

    public String VatNumber {
      get { return __fld_vatNumber; }
      set {
        if (value == null) throw new ArgumentNullException("VatNumber");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_vatNumber = value;
        __has_vatNumber = true;
      }
    }

    public bool HasLinks {
      get { return __has_links; }
    }

    public Links Links {
      get { return __fld_links; }
      private set {
        if (value == null) throw new ArgumentNullException("Links");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_links = value;
        __has_links = true;
      }
    }

    public bool HasLines {
      get { return __has_lines; }
      set {
        if (value || IsReadOnly()) throw new System.InvalidOperationException();
        __fld_lines = LineItems.DefaultInstance;
        __has_lines = false;
      }
    }

    public LineItems Lines {
      get { return __fld_lines; }
      set {
        if (value == null) throw new ArgumentNullException("Lines");
        if (IsReadOnly()) throw new System.InvalidOperationException();
        __fld_lines = value;
        __has_lines = true;
      }
    }

    public bool IsValid() {
      return 0 == GetBrokenRules( null );
    }

    public void AssertValid() {
      GetBrokenRules( RaiseValidationError );
    }

    private void RaiseValidationError(ValidationError e) {
      e.RaiseException();
    }

    public virtual int GetBrokenRules(Action<ValidationError> onError) {
      int numRules = 0;
      if (false == __has_clientId) {
        if (null != onError) {
          onError(new ValidationError(ClientBill.TypeFields.ClientId, ResourceMessages.MissingRequiredField,ClientBill.TypeFields.ClientId));
        }

        ++numRules;
      } else if (!IsValidClientId(__fld_clientId, onError)) {
        ++numRules;
      }

      if (__has_contacts && !IsValidContacts(__fld_contacts, onError)) {++numRules;}
      if (__has_number && !IsValidNumber(__fld_number, onError)) {++numRules;}
      if (__has_staffId && !IsValidStaffId(__fld_staffId, onError)) {++numRules;}
      if (__has_folder && !IsValidFolder(__fld_folder, onError)) {++numRules;}
      if (__has_status && !IsValidStatus(__fld_status, onError)) {++numRules;}
      if (__has_poNumber && !IsValidPoNumber(__fld_poNumber, onError)) {++numRules;}
      if (__has_currencyCode && !IsValidCurrencyCode(__fld_currencyCode, onError)) {++numRules;}
      if (__has_language && !IsValidLanguage(__fld_language, onError)) {++numRules;}
      if (__has_notes && !IsValidNotes(__fld_notes, onError)) {++numRules;}
      if (__has_terms && !IsValidTerms(__fld_terms, onError)) {++numRules;}
      if (__has_firstName && !IsValidFirstName(__fld_firstName, onError)) {++numRules;}
      if (__has_lastName && !IsValidLastName(__fld_lastName, onError)) {++numRules;}
      if (__has_organization && !IsValidOrganization(__fld_organization, onError)) {++numRules;}
      if (__has_pStreet1 && !IsValidPStreet1(__fld_pStreet1, onError)) {++numRules;}
      if (__has_pStreet2 && !IsValidPStreet2(__fld_pStreet2, onError)) {++numRules;}
      if (__has_pCity && !IsValidPCity(__fld_pCity, onError)) {++numRules;}
      if (__has_pState && !IsValidPState(__fld_pState, onError)) {++numRules;}
      if (__has_pCountry && !IsValidPCountry(__fld_pCountry, onError)) {++numRules;}
      if (__has_pCode && !IsValidPCode(__fld_pCode, onError)) {++numRules;}
      if (__has_vatName && !IsValidVatName(__fld_vatName, onError)) {++numRules;}
      if (__has_vatNumber && !IsValidVatNumber(__fld_vatNumber, onError)) {++numRules;}
      if (__has_links && !IsValidLinks(__fld_links, onError)) {++numRules;}
      if (__has_lines && !IsValidLines(__fld_lines, onError)) {++numRules;}
      return numRules;
    }

    public IClientBill AsReadOnly() {
      if (_readOnly) {
        return this;
      }

      ClientBill clone = Clone();
      clone.MakeReadOnly();
      return clone;
    }

    public bool IsReadOnly() {
      return _readOnly;
    }

    public virtual void MakeReadOnly() {
      if (_readOnly) {
        return;
      }
      _readOnly = true;

      if (ReferenceEquals( this, _defaultInstance )) {
        return;
      }

      __fld_contacts.MakeReadOnly();
      __fld_links.MakeReadOnly();
      __fld_lines.MakeReadOnly();
    }
    
    public virtual void AcceptDefaults() {
      __has_contacts = true;
      __has_number = true;
      __has_status = true;
      __has_poNumber = true;
      __has_language = true;
      __has_notes = true;
      __has_terms = true;
      __has_firstName = true;
      __has_lastName = true;
      __has_organization = true;
      __has_pStreet1 = true;
      __has_pStreet2 = true;
      __has_pCity = true;
      __has_pState = true;
      __has_pCountry = true;
      __has_pCode = true;
      __has_vatName = true;
      __has_vatNumber = true;
      __has_links = true;
      __has_lines = true;
    }

    public virtual void Clear() {
      Initialize();
    }

    private void Initialize() {
      __has_clientId = false;
      __fld_clientId = new ClientId(0);
      __has_contacts = false;
      __fld_contacts = ContactIdentities.DefaultInstance;
      __has_number = false;
      __fld_number = "";
      __has_staffId = false;
      __fld_staffId = new StaffId(0);
      __has_folder = false;
      __fld_folder = new FolderType("");
      __has_status = false;
      __fld_status = "";
      __has_amount = false;
      __fld_amount = 0;
      __has_poNumber = false;
      __fld_poNumber = "";
      __has_discount = false;
      __fld_discount = 0;
      __has_currencyCode = false;
      __fld_currencyCode = new CurrencyCode("");
      __has_language = false;
      __fld_language = "";
      __has_notes = false;
      __fld_notes = "";
      __has_terms = false;
      __fld_terms = "";
      __has_firstName = false;
      __fld_firstName = "";
      __has_lastName = false;
      __fld_lastName = "";
      __has_organization = false;
      __fld_organization = "";
      __has_pStreet1 = false;
      __fld_pStreet1 = "";
      __has_pStreet2 = false;
      __fld_pStreet2 = "";
      __has_pCity = false;
      __fld_pCity = "";
      __has_pState = false;
      __fld_pState = "";
      __has_pCountry = false;
      __fld_pCountry = "";
      __has_pCode = false;
      __fld_pCode = "";
      __has_vatName = false;
      __fld_vatName = "";
      __has_vatNumber = false;
      __fld_vatNumber = "";
      __has_links = false;
      __fld_links = Links.DefaultInstance;
      __has_lines = false;
      __fld_lines = LineItems.DefaultInstance;
    }

    Object ICloneable.Clone() {
      return this.Clone();
    }
    
    protected virtual Object MemberwiseClone() {
      ClientBill clone = (ClientBill) base.MemberwiseClone();
      clone._readOnly = false;
      clone.__fld_contacts = clone.__fld_contacts.Clone();
      clone.__fld_links = clone.__fld_links.Clone();
      clone.__fld_lines = clone.__fld_lines.Clone();
      return clone;
    }

    public ClientBill Clone() {
      return (ClientBill) MemberwiseClone();
    }

    public virtual void MergeFrom(IMessage other) {
      if (other is IClientBill) {
        MergeFrom((IClientBill) other);
        return;
      }

      throw new System.ArgumentException();
    }

    public void MergeFrom(IClientBill other) {

      if (other.HasClientId) {
        this.ClientId = other.ClientId;
      }
      if (other.HasContacts) {
        Contacts = other.Contacts.Clone();
      }
      if (other.HasNumber) {
        Number = other.Number;
      }
      if (other.HasStaffId) {
        this.StaffId = other.StaffId;
      }
      if (other.HasFolder) {
        Folder = other.Folder;
      }
      if (other.HasStatus) {
        Status = other.Status;
      }
      if (other.HasAmount) {
        Amount = other.Amount;
      }
      if (other.HasPoNumber) {
        PoNumber = other.PoNumber;
      }
      if (other.HasDiscount) {
        Discount = other.Discount;
      }
      if (other.HasCurrencyCode) {
        this.CurrencyCode = other.CurrencyCode;
      }
      if (other.HasLanguage) {
        this.Language = other.Language;
      }
      if (other.HasNotes) {
        Notes = other.Notes;
      }
      if (other.HasTerms) {
        Terms = other.Terms;
      }
      if (other.HasFirstName) {
        FirstName = other.FirstName;
      }
      if (other.HasLastName) {
        LastName = other.LastName;
      }
      if (other.HasOrganization) {
        Organization = other.Organization;
      }
      if (other.HasPStreet1) {
        PStreet1 = other.PStreet1;
      }
      if (other.HasPStreet2) {
        PStreet2 = other.PStreet2;
      }
      if (other.HasPCity) {
        PCity = other.PCity;
      }
      if (other.HasPState) {
        PState = other.PState;
      }
      if (other.HasPCountry) {
        PCountry = other.PCountry;
      }
      if (other.HasPCode) {
        PCode = other.PCode;
      }
      if (other.HasVatName) {
        VatName = other.VatName;
      }
      if (other.HasVatNumber) {
        VatNumber = other.VatNumber;
      }
      if (other.HasLinks) {
        this.Links = other.Links.Clone();
      }
      if (other.HasLines) {
        Lines = other.Lines.Clone();
      }
    }

    XmlSchema IXmlSerializable.GetSchema() {
      return null;
    }

    public void ReadXml(XmlReader reader) {
      ReadXml( "ClientBill", reader );
    }

    public void ReadXml(string localName, XmlReader reader) {
      reader.MoveToContent();
      if (!reader.IsStartElement(localName)) {
        throw new FormatException();
      }

      if (reader.MoveToFirstAttribute()) {
        MergeFrom( reader );
      }
      bool isEmptyElement = reader.IsEmptyElement;
      reader.ReadStartElement( localName );
      if (!isEmptyElement) {
        MergeFrom( reader );
        reader.ReadEndElement();
      }
    }

    public void MergeFrom(XmlReader reader) {
      int depth = reader.Depth;
      while (!reader.EOF && reader.Depth >= depth) {
        if (reader.NodeType == XmlNodeType.EndElement) {
          break;
        }

        if (reader.NodeType != XmlNodeType.Element && reader.NodeType != XmlNodeType.Attribute) {
          reader.Read();
          continue;
        }
        MergeField( reader );
      }
    }

    protected virtual void MergeField(XmlReader reader) {
      int fieldIx = System.Array.BinarySearch(_fieldNamesToIx, reader.LocalName, StringComparer.Ordinal );
      bool isElement = reader.NodeType == XmlNodeType.Element;
      bool isAttribute = !isElement && reader.NodeType == XmlNodeType.Attribute;
      if (!isElement && !isAttribute) {
        throw new FormatException();
      }

      if (fieldIx < 0) {
        if (isElement) {
          reader.ReadInnerXml();
          return;
        }

        if (reader.MoveToNextAttribute()) {
          return;
        }

        reader.MoveToElement();
        return;
      }

      if (_isMessageFldIx[fieldIx]) {
        if (!isElement) {
          throw new FormatException();
        }

        switch (fieldIx) {
          case 2: { var message = __fld_contacts; 
            if (message.IsReadOnly()) message = object.ReferenceEquals( message, ContactIdentities.DefaultInstance ) ? new ContactIdentities() : ( new ContactIdentities( __fld_contacts ) ); message.ReadXml( reader.LocalName, reader ); __fld_contacts = message; __has_contacts = true; break; }
          case 9: { var message = __fld_lines; 
            if (message.IsReadOnly()) message = object.ReferenceEquals( message, LineItems.DefaultInstance ) ? new LineItems() : ( new LineItems( __fld_lines ) ); message.ReadXml( reader.LocalName, reader ); __fld_lines = message; __has_lines = true; break; }
          case 10: { var message = __fld_links; 
            if (message.IsReadOnly()) message = object.ReferenceEquals( message, Links.DefaultInstance ) ? new Links() : ( new Links( __fld_links ) ); message.ReadXml( reader.LocalName, reader ); __fld_links = message; __has_links = true; break; }
        }
        return;
      }

      StringBuilder builder = new StringBuilder();
      if (isAttribute) {
        builder.Append(reader.Value);
        if (!reader.MoveToNextAttribute()) { reader.MoveToElement(); }
      } else {
        if (reader.IsEmptyElement) {
          reader.ReadStartElement();
        } else {
          int depth = reader.Depth;
          while (reader.Read() && reader.Depth > depth) {
            while (reader.IsStartElement()) {
              reader.Skip();
            }
            if (	(1 << (int) reader.NodeType &	//each bit corresponds to a value of the XmlNodeType enum				
				((1 << (int) XmlNodeType.Text) | 
				(1 << (int) XmlNodeType.CDATA) | 
				(1 << (int) XmlNodeType.SignificantWhitespace) | 
				(1 << (int) XmlNodeType.Whitespace)
                            )) != 0) {
              builder.Append( reader.Value );
            }
          }
          reader.ReadEndElement();
        }
      }
      switch (fieldIx) {
        case 0: { if (builder.Length <= 0){return;} __fld_amount = NClassify.Library.TypeConverter.Instance.ParseDouble(builder.ToString(), null, System.Globalization.CultureInfo.InvariantCulture); __has_amount = true; return; }
        case 1: { if (builder.Length <= 0){return;} __fld_clientId = new ClientId(NClassify.Library.TypeConverter.Instance.ParseUInt64(builder.ToString(), null, System.Globalization.CultureInfo.InvariantCulture)); __has_clientId = true; return; }
        case 2: { return; }
        case 3: { __fld_currencyCode = new CurrencyCode(builder.ToString()); __has_currencyCode = true; return; }
        case 4: { if (builder.Length <= 0){return;} __fld_discount = NClassify.Library.TypeConverter.Instance.ParseDouble(builder.ToString(), null, System.Globalization.CultureInfo.InvariantCulture); __has_discount = true; return; }
        case 5: { __fld_firstName = builder.ToString(); __has_firstName = true; return; }
        case 6: { __fld_folder = new FolderType(builder.ToString()); __has_folder = true; return; }
        case 7: { __fld_language = builder.ToString(); __has_language = true; return; }
        case 8: { __fld_lastName = builder.ToString(); __has_lastName = true; return; }
        case 9: { return; }
        case 10: { return; }
        case 11: { __fld_notes = builder.ToString(); __has_notes = true; return; }
        case 12: { __fld_number = builder.ToString(); __has_number = true; return; }
        case 13: { __fld_organization = builder.ToString(); __has_organization = true; return; }
        case 14: { __fld_pCity = builder.ToString(); __has_pCity = true; return; }
        case 15: { __fld_pCode = builder.ToString(); __has_pCode = true; return; }
        case 16: { __fld_pCountry = builder.ToString(); __has_pCountry = true; return; }
        case 17: { __fld_pState = builder.ToString(); __has_pState = true; return; }
        case 18: { __fld_pStreet1 = builder.ToString(); __has_pStreet1 = true; return; }
        case 19: { __fld_pStreet2 = builder.ToString(); __has_pStreet2 = true; return; }
        case 20: { __fld_poNumber = builder.ToString(); __has_poNumber = true; return; }
        case 21: { if (builder.Length <= 0){return;} __fld_staffId = new StaffId(NClassify.Library.TypeConverter.Instance.ParseUInt64(builder.ToString(), null, System.Globalization.CultureInfo.InvariantCulture)); __has_staffId = true; return; }
        case 22: { __fld_status = builder.ToString(); __has_status = true; return; }
        case 23: { __fld_terms = builder.ToString(); __has_terms = true; return; }
        case 24: { __fld_vatName = builder.ToString(); __has_vatName = true; return; }
        case 25: { __fld_vatNumber = builder.ToString(); __has_vatNumber = true; break; }
      }
    }

    public void WriteXml(XmlWriter writer) {
      WriteXml( "ClientBill", writer );
    }

    public void WriteXml(string localName, XmlWriter writer) {
      writer.WriteStartElement( localName );
      MergeTo( writer );
      writer.WriteFullEndElement();
    }

    public virtual void MergeTo(XmlWriter writer) {
      if (__has_clientId) { writer.WriteElementString("client_id", NClassify.Library.TypeConverter.Instance.ToString(__fld_clientId.Value, null, System.Globalization.CultureInfo.InvariantCulture)); }
      if (__has_contacts) { __fld_contacts.WriteXml("contacts", writer); }
      if (__has_poNumber) { writer.WriteElementString("po_number", __fld_poNumber); }
      if (__has_discount) { writer.WriteElementString("discount", NClassify.Library.TypeConverter.Instance.ToString(__fld_discount, null, System.Globalization.CultureInfo.InvariantCulture)); }
      if (__has_currencyCode) { writer.WriteElementString("currency_code", __fld_currencyCode.Value); }
      if (__has_language) { writer.WriteElementString("language", __fld_language); }
      if (__has_notes) { writer.WriteElementString("notes", __fld_notes); }
      if (__has_terms) { writer.WriteElementString("terms", __fld_terms); }
      if (__has_firstName) { writer.WriteElementString("first_name", __fld_firstName); }
      if (__has_lastName) { writer.WriteElementString("last_name", __fld_lastName); }
      if (__has_organization) { writer.WriteElementString("organization", __fld_organization); }
      if (__has_pStreet1) { writer.WriteElementString("p_street1", __fld_pStreet1); }
      if (__has_pStreet2) { writer.WriteElementString("p_street2", __fld_pStreet2); }
      if (__has_pCity) { writer.WriteElementString("p_city", __fld_pCity); }
      if (__has_pState) { writer.WriteElementString("p_state", __fld_pState); }
      if (__has_pCountry) { writer.WriteElementString("p_country", __fld_pCountry); }
      if (__has_pCode) { writer.WriteElementString("p_code", __fld_pCode); }
      if (__has_vatName) { writer.WriteElementString("vat_name", __fld_vatName); }
      if (__has_vatNumber) { writer.WriteElementString("vat_number", __fld_vatNumber); }
      if (__has_lines) { __fld_lines.WriteXml("lines", writer); }
    }
  }
}

#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using NClassify.Library;

namespace Zensario.Library.Model
{

/// <summary>
/// Message class for a client record.
/// </summary>
[XmlType("Client")]
[DebuggerNonUserCode()]
[GeneratedCode("NClassify.Generator", "0.1")]
public class Client : IClient, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
{

#region Standard Message Implementation

	private static readonly Client _defaultInstance = new Client(false);

	private static readonly string[] _fieldNamesToIx;
	private static readonly bool[] _isMessageFldIx;

	/// <summary>Access the default Singleton deserialized instance of this message.</summary>
	public static Client DefaultInstance
	{
get { return _defaultInstance; }
	}

	static Client()
	{
		_fieldNamesToIx = new string[]
				{
				"client_id",
				"contacts",
				"credits",
				"currency_code",
				"email",
				"fax",
				"first_name",
				"folder",
				"home_phone",
				"language",
				"last_name",
				"links",
				"mobile",
				"notes",
				"organization",
				"p_city",
				"p_code",
				"p_country",
				"p_state",
				"p_street1",
				"p_street2",
				"s_city",
				"s_code",
				"s_country",
				"s_state",
				"s_street1",
				"s_street2",
				"updated",
				"username",
				"vat_name",
				"vat_number",
				"work_phone",
				}
;

		_isMessageFldIx = new bool[]
				{
 false,
 true,
 true,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 true,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
 false,
				}
;

		_defaultInstance.Clear();
		_defaultInstance.MakeReadOnly();
	}

	protected Client(bool initialize)
	{
		if(initialize) Initialize();
	}

	public Client()
	:
			this(true)
	{
	}

	/// <summary>Copy constructor for Client.</summary>
	public Client(IClient copyFrom)
	:
			this(true)
	{
		MergeFrom(copyFrom);
	}

	[GeneratedCode("NClassify.Generator", "0.1")]
	public enum TypeFields : int
	{
		ClientId = 1,
		FirstName = 3,
		LastName = 4,
		Organization = 5,
		Email = 6,
		Username = 7,
		Password = 8,
		Contacts = 10,
		Credits = 17,
		WorkPhone = 11,
		HomePhone = 12,
		Mobile = 13,
		Fax = 14,
		Language = 15,
		CurrencyCode = 16,
		Notes = 18,
		PStreet1 = 21,
		PStreet2 = 22,
		PCity = 23,
		PState = 24,
		PCountry = 25,
		PCode = 26,
		SStreet1 = 31,
		SStreet2 = 32,
		SCity = 33,
		SState = 34,
		SCountry = 35,
		SCode = 36,
		VatName = 40,
		VatNumber = 41,
		Links = 38,
		Folder = 44,
		Updated = 45,
	}
#endregion

		public static bool IsValidClientId(ClientId value, Action<ValidationError> onError)
		{
				if(!value.IsValid())
		{
						if(onError == null) return(false);

						List<ValidationError> rules = new List<ValidationError>();
						value.GetBrokenRules(rules.Add);
						onError(new ValidationError(TypeFields.ClientId, rules));
						return(false);
		}

				return(true);
		}

		public bool HasClientId { get { return __has_clientId; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_clientId = new ClientId(0); __has_clientId = false; } }
		private bool __has_clientId = false;
		private ClientId __fld_clientId = new ClientId(0);

		/// <summary>Gets/sets value of ClientId.</summary>
		public ClientId ClientId
		{
get { return __fld_clientId; }
set
{
if(IsReadOnly()) throw new InvalidOperationException();
__fld_clientId = value;
__has_clientId = true;
}
		}

		public static bool IsValidFirstName(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.FirstName, ResourceMessages.MustNotBeNull, TypeFields.FirstName)); return(false); }

			return(true);
		}

		public bool HasFirstName { get { return __has_firstName; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_firstName = ""; __has_firstName = false; } }
		private bool __has_firstName = false;
		private string __fld_firstName = "";

		/// <summary>Gets/sets value of FirstName.</summary>
		public string FirstName
		{
get { return __fld_firstName; }
set
{
if(value == null) throw new ArgumentNullException("FirstName");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_firstName = value;
__has_firstName = true;
}
		}

		public static bool IsValidLastName(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.LastName, ResourceMessages.MustNotBeNull, TypeFields.LastName)); return(false); }

			return(true);
		}

		public bool HasLastName { get { return __has_lastName; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_lastName = ""; __has_lastName = false; } }
		private bool __has_lastName = false;
		private string __fld_lastName = "";

		/// <summary>Gets/sets value of LastName.</summary>
		public string LastName
		{
get { return __fld_lastName; }
set
{
if(value == null) throw new ArgumentNullException("LastName");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_lastName = value;
__has_lastName = true;
}
		}

		public static bool IsValidOrganization(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Organization, ResourceMessages.MustNotBeNull, TypeFields.Organization)); return(false); }

			return(true);
		}

		public bool HasOrganization { get { return __has_organization; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_organization = ""; __has_organization = false; } }
		private bool __has_organization = false;
		private string __fld_organization = "";

		/// <summary>Gets/sets value of Organization.</summary>
		public string Organization
		{
get { return __fld_organization; }
set
{
if(value == null) throw new ArgumentNullException("Organization");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_organization = value;
__has_organization = true;
}
		}

		public static bool IsValidEmail(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Email, ResourceMessages.MustNotBeNull, TypeFields.Email)); return(false); }

			return(true);
		}

		public bool HasEmail { get { return __has_email; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_email = ""; __has_email = false; } }
		private bool __has_email = false;
		private string __fld_email = "";

		/// <summary>Gets/sets value of Email.</summary>
		public string Email
		{
get { return __fld_email; }
set
{
if(value == null) throw new ArgumentNullException("Email");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_email = value;
__has_email = true;
}
		}

		public static bool IsValidUsername(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Username, ResourceMessages.MustNotBeNull, TypeFields.Username)); return(false); }

			return(true);
		}

		public bool HasUsername { get { return __has_username; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_username = ""; __has_username = false; } }
		private bool __has_username = false;
		private string __fld_username = "";

		/// <summary>Gets/sets value of Username.</summary>
		public string Username
		{
get { return __fld_username; }
set
{
if(value == null) throw new ArgumentNullException("Username");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_username = value;
__has_username = true;
}
		}

		public static bool IsValidPassword(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Password, ResourceMessages.MustNotBeNull, TypeFields.Password)); return(false); }

			return(true);
		}

		public bool HasPassword { get { return __has_password; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_password = ""; __has_password = false; } }
		private bool __has_password = false;
		private string __fld_password = "";

		/// <summary>Gets/sets value of Password.</summary>
		public string Password
		{
private get { return __fld_password; }
set
{
if(value == null) throw new ArgumentNullException("Password");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_password = value;
__has_password = true;
}
		}

		public static bool IsValidContacts(ClientContacts value, Action<ValidationError> onError)
		{
				if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Contacts, ResourceMessages.MustNotBeNull, TypeFields.Contacts)); return(false); }

				if(!value.IsValid())
		{
						if(onError == null) return(false);

						List<ValidationError> rules = new List<ValidationError>();
						value.GetBrokenRules(rules.Add);
						onError(new ValidationError(TypeFields.Contacts, rules));
						return(false);
		}

				return(true);
		}

		public bool HasContacts { get { return __has_contacts; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_contacts = ClientContacts.DefaultInstance; __has_contacts = false; } }
		private bool __has_contacts = false;
		private ClientContacts __fld_contacts = ClientContacts.DefaultInstance;

		/// <summary>Gets/sets value of Contacts.</summary>
		public ClientContacts Contacts
		{
get { return __fld_contacts; }
set
{
if(value == null) throw new ArgumentNullException("Contacts");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_contacts = value;
__has_contacts = true;
}
		}

		public static bool IsValidCredits(ClientCredits value, Action<ValidationError> onError)
		{
				if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Credits, ResourceMessages.MustNotBeNull, TypeFields.Credits)); return(false); }

				if(!value.IsValid())
		{
						if(onError == null) return(false);

						List<ValidationError> rules = new List<ValidationError>();
						value.GetBrokenRules(rules.Add);
						onError(new ValidationError(TypeFields.Credits, rules));
						return(false);
		}

				return(true);
		}

		public bool HasCredits { get { return __has_credits; } }
		private bool __has_credits = false;
		private ClientCredits __fld_credits = ClientCredits.DefaultInstance;

		/// <summary>Gets/sets value of Credits.</summary>
		public ClientCredits Credits
		{
get { return __fld_credits; }
private set
{
if(value == null) throw new ArgumentNullException("Credits");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_credits = value;
__has_credits = true;
}
		}

		public static bool IsValidWorkPhone(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.WorkPhone, ResourceMessages.MustNotBeNull, TypeFields.WorkPhone)); return(false); }

			return(true);
		}

		public bool HasWorkPhone { get { return __has_workPhone; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_workPhone = ""; __has_workPhone = false; } }
		private bool __has_workPhone = false;
		private string __fld_workPhone = "";

		/// <summary>Gets/sets value of WorkPhone.</summary>
		public string WorkPhone
		{
get { return __fld_workPhone; }
set
{
if(value == null) throw new ArgumentNullException("WorkPhone");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_workPhone = value;
__has_workPhone = true;
}
		}

		public static bool IsValidHomePhone(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.HomePhone, ResourceMessages.MustNotBeNull, TypeFields.HomePhone)); return(false); }

			return(true);
		}

		public bool HasHomePhone { get { return __has_homePhone; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_homePhone = ""; __has_homePhone = false; } }
		private bool __has_homePhone = false;
		private string __fld_homePhone = "";

		/// <summary>Gets/sets value of HomePhone.</summary>
		public string HomePhone
		{
get { return __fld_homePhone; }
set
{
if(value == null) throw new ArgumentNullException("HomePhone");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_homePhone = value;
__has_homePhone = true;
}
		}

		public static bool IsValidMobile(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Mobile, ResourceMessages.MustNotBeNull, TypeFields.Mobile)); return(false); }

			return(true);
		}

		public bool HasMobile { get { return __has_mobile; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_mobile = ""; __has_mobile = false; } }
		private bool __has_mobile = false;
		private string __fld_mobile = "";

		/// <summary>Gets/sets value of Mobile.</summary>
		public string Mobile
		{
get { return __fld_mobile; }
set
{
if(value == null) throw new ArgumentNullException("Mobile");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_mobile = value;
__has_mobile = true;
}
		}

		public static bool IsValidFax(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Fax, ResourceMessages.MustNotBeNull, TypeFields.Fax)); return(false); }

			return(true);
		}

		public bool HasFax { get { return __has_fax; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_fax = ""; __has_fax = false; } }
		private bool __has_fax = false;
		private string __fld_fax = "";

		/// <summary>Gets/sets value of Fax.</summary>
		public string Fax
		{
get { return __fld_fax; }
set
{
if(value == null) throw new ArgumentNullException("Fax");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_fax = value;
__has_fax = true;
}
		}

		public static bool IsValidLanguage(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Language, ResourceMessages.MustNotBeNull, TypeFields.Language)); return(false); }

			return(true);
		}

		public bool HasLanguage { get { return __has_language; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_language = ""; __has_language = false; } }
		private bool __has_language = false;
		private string __fld_language = "";

		/// <summary>Gets/sets value of Language.</summary>
		public string Language
		{
get { return __fld_language; }
set
{
if(value == null) throw new ArgumentNullException("Language");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_language = value;
__has_language = true;
}
		}

		public static bool IsValidCurrencyCode(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.CurrencyCode, ResourceMessages.MustNotBeNull, TypeFields.CurrencyCode)); return(false); }

			return(true);
		}

		public bool HasCurrencyCode { get { return __has_currencyCode; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_currencyCode = ""; __has_currencyCode = false; } }
		private bool __has_currencyCode = false;
		private string __fld_currencyCode = "";

		/// <summary>Gets/sets value of CurrencyCode.</summary>
		public string CurrencyCode
		{
get { return __fld_currencyCode; }
set
{
if(value == null) throw new ArgumentNullException("CurrencyCode");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_currencyCode = value;
__has_currencyCode = true;
}
		}

		public static bool IsValidNotes(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Notes, ResourceMessages.MustNotBeNull, TypeFields.Notes)); return(false); }

			return(true);
		}

		public bool HasNotes { get { return __has_notes; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_notes = ""; __has_notes = false; } }
		private bool __has_notes = false;
		private string __fld_notes = "";

		/// <summary>Gets/sets value of Notes.</summary>
		public string Notes
		{
get { return __fld_notes; }
set
{
if(value == null) throw new ArgumentNullException("Notes");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_notes = value;
__has_notes = true;
}
		}

		public static bool IsValidPStreet1(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.PStreet1, ResourceMessages.MustNotBeNull, TypeFields.PStreet1)); return(false); }

			return(true);
		}

		public bool HasPStreet1 { get { return __has_pStreet1; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_pStreet1 = ""; __has_pStreet1 = false; } }
		private bool __has_pStreet1 = false;
		private string __fld_pStreet1 = "";

		/// <summary>Gets/sets value of PStreet1.</summary>
		public string PStreet1
		{
get { return __fld_pStreet1; }
set
{
if(value == null) throw new ArgumentNullException("PStreet1");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_pStreet1 = value;
__has_pStreet1 = true;
}
		}

		public static bool IsValidPStreet2(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.PStreet2, ResourceMessages.MustNotBeNull, TypeFields.PStreet2)); return(false); }

			return(true);
		}

		public bool HasPStreet2 { get { return __has_pStreet2; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_pStreet2 = ""; __has_pStreet2 = false; } }
		private bool __has_pStreet2 = false;
		private string __fld_pStreet2 = "";

		/// <summary>Gets/sets value of PStreet2.</summary>
		public string PStreet2
		{
get { return __fld_pStreet2; }
set
{
if(value == null) throw new ArgumentNullException("PStreet2");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_pStreet2 = value;
__has_pStreet2 = true;
}
		}

		public static bool IsValidPCity(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.PCity, ResourceMessages.MustNotBeNull, TypeFields.PCity)); return(false); }

			return(true);
		}

		public bool HasPCity { get { return __has_pCity; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_pCity = ""; __has_pCity = false; } }
		private bool __has_pCity = false;
		private string __fld_pCity = "";

		/// <summary>Gets/sets value of PCity.</summary>
		public string PCity
		{
get { return __fld_pCity; }
set
{
if(value == null) throw new ArgumentNullException("PCity");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_pCity = value;
__has_pCity = true;
}
		}

		public static bool IsValidPState(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.PState, ResourceMessages.MustNotBeNull, TypeFields.PState)); return(false); }

			return(true);
		}

		public bool HasPState { get { return __has_pState; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_pState = ""; __has_pState = false; } }
		private bool __has_pState = false;
		private string __fld_pState = "";

		/// <summary>Gets/sets value of PState.</summary>
		public string PState
		{
get { return __fld_pState; }
set
{
if(value == null) throw new ArgumentNullException("PState");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_pState = value;
__has_pState = true;
}
		}

		public static bool IsValidPCountry(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.PCountry, ResourceMessages.MustNotBeNull, TypeFields.PCountry)); return(false); }

			return(true);
		}

		public bool HasPCountry { get { return __has_pCountry; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_pCountry = ""; __has_pCountry = false; } }
		private bool __has_pCountry = false;
		private string __fld_pCountry = "";

		/// <summary>Gets/sets value of PCountry.</summary>
		public string PCountry
		{
get { return __fld_pCountry; }
set
{
if(value == null) throw new ArgumentNullException("PCountry");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_pCountry = value;
__has_pCountry = true;
}
		}

		public static bool IsValidPCode(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.PCode, ResourceMessages.MustNotBeNull, TypeFields.PCode)); return(false); }

			return(true);
		}

		public bool HasPCode { get { return __has_pCode; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_pCode = ""; __has_pCode = false; } }
		private bool __has_pCode = false;
		private string __fld_pCode = "";

		/// <summary>Gets/sets value of PCode.</summary>
		public string PCode
		{
get { return __fld_pCode; }
set
{
if(value == null) throw new ArgumentNullException("PCode");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_pCode = value;
__has_pCode = true;
}
		}

		public static bool IsValidSStreet1(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.SStreet1, ResourceMessages.MustNotBeNull, TypeFields.SStreet1)); return(false); }

			return(true);
		}

		public bool HasSStreet1 { get { return __has_sStreet1; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_sStreet1 = ""; __has_sStreet1 = false; } }
		private bool __has_sStreet1 = false;
		private string __fld_sStreet1 = "";

		/// <summary>Gets/sets value of SStreet1.</summary>
		public string SStreet1
		{
get { return __fld_sStreet1; }
set
{
if(value == null) throw new ArgumentNullException("SStreet1");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_sStreet1 = value;
__has_sStreet1 = true;
}
		}

		public static bool IsValidSStreet2(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.SStreet2, ResourceMessages.MustNotBeNull, TypeFields.SStreet2)); return(false); }

			return(true);
		}

		public bool HasSStreet2 { get { return __has_sStreet2; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_sStreet2 = ""; __has_sStreet2 = false; } }
		private bool __has_sStreet2 = false;
		private string __fld_sStreet2 = "";

		/// <summary>Gets/sets value of SStreet2.</summary>
		public string SStreet2
		{
get { return __fld_sStreet2; }
set
{
if(value == null) throw new ArgumentNullException("SStreet2");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_sStreet2 = value;
__has_sStreet2 = true;
}
		}

		public static bool IsValidSCity(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.SCity, ResourceMessages.MustNotBeNull, TypeFields.SCity)); return(false); }

			return(true);
		}

		public bool HasSCity { get { return __has_sCity; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_sCity = ""; __has_sCity = false; } }
		private bool __has_sCity = false;
		private string __fld_sCity = "";

		/// <summary>Gets/sets value of SCity.</summary>
		public string SCity
		{
get { return __fld_sCity; }
set
{
if(value == null) throw new ArgumentNullException("SCity");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_sCity = value;
__has_sCity = true;
}
		}

		public static bool IsValidSState(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.SState, ResourceMessages.MustNotBeNull, TypeFields.SState)); return(false); }

			return(true);
		}

		public bool HasSState { get { return __has_sState; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_sState = ""; __has_sState = false; } }
		private bool __has_sState = false;
		private string __fld_sState = "";

		/// <summary>Gets/sets value of SState.</summary>
		public string SState
		{
get { return __fld_sState; }
set
{
if(value == null) throw new ArgumentNullException("SState");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_sState = value;
__has_sState = true;
}
		}

		public static bool IsValidSCountry(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.SCountry, ResourceMessages.MustNotBeNull, TypeFields.SCountry)); return(false); }

			return(true);
		}

		public bool HasSCountry { get { return __has_sCountry; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_sCountry = ""; __has_sCountry = false; } }
		private bool __has_sCountry = false;
		private string __fld_sCountry = "";

		/// <summary>Gets/sets value of SCountry.</summary>
		public string SCountry
		{
get { return __fld_sCountry; }
set
{
if(value == null) throw new ArgumentNullException("SCountry");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_sCountry = value;
__has_sCountry = true;
}
		}

		public static bool IsValidSCode(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.SCode, ResourceMessages.MustNotBeNull, TypeFields.SCode)); return(false); }

			return(true);
		}

		public bool HasSCode { get { return __has_sCode; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_sCode = ""; __has_sCode = false; } }
		private bool __has_sCode = false;
		private string __fld_sCode = "";

		/// <summary>Gets/sets value of SCode.</summary>
		public string SCode
		{
get { return __fld_sCode; }
set
{
if(value == null) throw new ArgumentNullException("SCode");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_sCode = value;
__has_sCode = true;
}
		}

		public static bool IsValidVatName(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.VatName, ResourceMessages.MustNotBeNull, TypeFields.VatName)); return(false); }

			return(true);
		}

		public bool HasVatName { get { return __has_vatName; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_vatName = ""; __has_vatName = false; } }
		private bool __has_vatName = false;
		private string __fld_vatName = "";

		/// <summary>Gets/sets value of VatName.</summary>
		public string VatName
		{
get { return __fld_vatName; }
set
{
if(value == null) throw new ArgumentNullException("VatName");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_vatName = value;
__has_vatName = true;
}
		}

		public static bool IsValidVatNumber(string value, Action<ValidationError> onError)
		{
			if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.VatNumber, ResourceMessages.MustNotBeNull, TypeFields.VatNumber)); return(false); }

			return(true);
		}

		public bool HasVatNumber { get { return __has_vatNumber; } set { if(value || IsReadOnly()) throw new InvalidOperationException(); __fld_vatNumber = ""; __has_vatNumber = false; } }
		private bool __has_vatNumber = false;
		private string __fld_vatNumber = "";

		/// <summary>Gets/sets value of VatNumber.</summary>
		public string VatNumber
		{
get { return __fld_vatNumber; }
set
{
if(value == null) throw new ArgumentNullException("VatNumber");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_vatNumber = value;
__has_vatNumber = true;
}
		}

		public static bool IsValidLinks(Links value, Action<ValidationError> onError)
		{
				if(ReferenceEquals(null, value)) { if(onError != null) onError(new ValidationError(TypeFields.Links, ResourceMessages.MustNotBeNull, TypeFields.Links)); return(false); }

				if(!value.IsValid())
		{
						if(onError == null) return(false);

						List<ValidationError> rules = new List<ValidationError>();
						value.GetBrokenRules(rules.Add);
						onError(new ValidationError(TypeFields.Links, rules));
						return(false);
		}

				return(true);
		}

		public bool HasLinks { get { return __has_links; } }
		private bool __has_links = false;
		private Links __fld_links = Links.DefaultInstance;

		/// <summary>Gets/sets value of Links.</summary>
		public Links Links
		{
get { return __fld_links; }
private set
{
if(value == null) throw new ArgumentNullException("Links");
if(IsReadOnly()) throw new InvalidOperationException();
__fld_links = value;
__has_links = true;
}
		}

		public static bool IsValidFolder(FolderType value, Action<ValidationError> onError)
		{
				if(!value.IsValid())
		{
						if(onError == null) return(false);

						List<ValidationError> rules = new List<ValidationError>();
						value.GetBrokenRules(rules.Add);
						onError(new ValidationError(TypeFields.Folder, rules));
						return(false);
		}

				return(true);
		}

		public bool HasFolder { get { return __has_folder; } }
		private bool __has_folder = false;
		private FolderType __fld_folder = new FolderType("");

		/// <summary>Gets/sets value of Folder.</summary>
		public FolderType Folder
		{
get { return __fld_folder; }
private set
{
if(IsReadOnly()) throw new InvalidOperationException();
__fld_folder = value;
__has_folder = true;
}
		}

		public bool HasUpdated { get { return __has_updated; } }
		private bool __has_updated = false;
		private DateTime __fld_updated = DateTime.MinValue;

		/// <summary>Gets/sets value of Updated.</summary>
		public DateTime Updated
		{
get { return __fld_updated; }
private set
{
if(IsReadOnly()) throw new InvalidOperationException();
__fld_updated = value;
__has_updated = true;
}
		}
		public bool IsValid()
		{
				return(0 == GetBrokenRules(null));
		}

		public void AssertValid()
		{
				GetBrokenRules(this.RaiseValidationError);
		}

		private void RaiseValidationError(ValidationError e)
		{
			e.RaiseException();
		}

		/// <summary>Return a detailed list of rules that are broken for this instance.</summary>
		public virtual int GetBrokenRules(Action<ValidationError> onError)
		{
				int ret = 0;

				if(__has_clientId && !IsValidClientId(__fld_clientId, onError)) ret++;

				if(!__has_firstName)
		{
						if(onError != null) onError(new ValidationError(TypeFields.FirstName, ResourceMessages.MissingRequiredField, TypeFields.FirstName));
						ret++;
		}

				if(!__has_lastName)
		{
						if(onError != null) onError(new ValidationError(TypeFields.LastName, ResourceMessages.MissingRequiredField, TypeFields.LastName));
						ret++;
		}

				if(!__has_organization)
		{
						if(onError != null) onError(new ValidationError(TypeFields.Organization, ResourceMessages.MissingRequiredField, TypeFields.Organization));
						ret++;
		}

				if(!__has_email)
		{
						if(onError != null) onError(new ValidationError(TypeFields.Email, ResourceMessages.MissingRequiredField, TypeFields.Email));
						ret++;
		}

				if(__has_username && !IsValidUsername(__fld_username, onError)) ret++;

				if(__has_password && !IsValidPassword(__fld_password, onError)) ret++;

				if(__has_contacts && !IsValidContacts(__fld_contacts, onError)) ret++;

				if(__has_credits && !IsValidCredits(__fld_credits, onError)) ret++;

				if(__has_workPhone && !IsValidWorkPhone(__fld_workPhone, onError)) ret++;

				if(__has_homePhone && !IsValidHomePhone(__fld_homePhone, onError)) ret++;

				if(__has_mobile && !IsValidMobile(__fld_mobile, onError)) ret++;

				if(__has_fax && !IsValidFax(__fld_fax, onError)) ret++;

				if(__has_language && !IsValidLanguage(__fld_language, onError)) ret++;

				if(__has_currencyCode && !IsValidCurrencyCode(__fld_currencyCode, onError)) ret++;

				if(__has_notes && !IsValidNotes(__fld_notes, onError)) ret++;

				if(__has_pStreet1 && !IsValidPStreet1(__fld_pStreet1, onError)) ret++;

				if(__has_pStreet2 && !IsValidPStreet2(__fld_pStreet2, onError)) ret++;

				if(__has_pCity && !IsValidPCity(__fld_pCity, onError)) ret++;

				if(__has_pState && !IsValidPState(__fld_pState, onError)) ret++;

				if(__has_pCountry && !IsValidPCountry(__fld_pCountry, onError)) ret++;

				if(__has_pCode && !IsValidPCode(__fld_pCode, onError)) ret++;

				if(__has_sStreet1 && !IsValidSStreet1(__fld_sStreet1, onError)) ret++;

				if(__has_sStreet2 && !IsValidSStreet2(__fld_sStreet2, onError)) ret++;

				if(__has_sCity && !IsValidSCity(__fld_sCity, onError)) ret++;

				if(__has_sState && !IsValidSState(__fld_sState, onError)) ret++;

				if(__has_sCountry && !IsValidSCountry(__fld_sCountry, onError)) ret++;

				if(__has_sCode && !IsValidSCode(__fld_sCode, onError)) ret++;

				if(__has_vatName && !IsValidVatName(__fld_vatName, onError)) ret++;

				if(__has_vatNumber && !IsValidVatNumber(__fld_vatNumber, onError)) ret++;

				if(__has_links && !IsValidLinks(__fld_links, onError)) ret++;

				if(__has_folder && !IsValidFolder(__fld_folder, onError)) ret++;

				return(ret);
		}
		/// <summary>Get a read only instance.</summary>
		public IClient AsReadOnly()
		{
				if(_readOnly) return(this);

				Client clone = Clone();

				clone.MakeReadOnly();

				return(clone);
		}

		protected bool _readOnly = false;
		/// <summary>Returns true if instance is read only.</summary>
		public bool IsReadOnly()
		{
				return(_readOnly);
		}

		/// <summary>Make this instance read only.</summary>
		public virtual void MakeReadOnly()
		{
				if(_readOnly) return;

				_readOnly = true;

				if(ReferenceEquals(this, _defaultInstance)) return;

				__fld_contacts.MakeReadOnly();
				__fld_credits.MakeReadOnly();
				__fld_links.MakeReadOnly();
		}

		/// <summary>Configure all missing required fields.</summary>
		public virtual void AcceptDefaults()
		{
				__has_firstName = true;

				__has_lastName = true;

				__has_organization = true;

				__has_email = true;

				__has_username = true;

				__has_password = true;

				__has_contacts = true;

				__has_credits = true;

				__has_workPhone = true;

				__has_homePhone = true;

				__has_mobile = true;

				__has_fax = true;

				__has_language = true;

				__has_currencyCode = true;

				__has_notes = true;

				__has_pStreet1 = true;

				__has_pStreet2 = true;

				__has_pCity = true;

				__has_pState = true;

				__has_pCountry = true;

				__has_pCode = true;

				__has_sStreet1 = true;

				__has_sStreet2 = true;

				__has_sCity = true;

				__has_sState = true;

				__has_sCountry = true;

				__has_sCode = true;

				__has_vatName = true;

				__has_vatNumber = true;

				__has_links = true;

		}

		public virtual void Clear()
		{
				Initialize();
		}

		private void Initialize()
		{
				__has_clientId = false;
				__fld_clientId = new ClientId(0);

				__has_firstName = false;
				__fld_firstName = "";

				__has_lastName = false;
				__fld_lastName = "";

				__has_organization = false;
				__fld_organization = "";

				__has_email = false;
				__fld_email = "";

				__has_username = false;
				__fld_username = "";

				__has_password = false;
				__fld_password = "";

				__has_contacts = false;
				__fld_contacts = ClientContacts.DefaultInstance;

				__has_credits = false;
				__fld_credits = ClientCredits.DefaultInstance;

				__has_workPhone = false;
				__fld_workPhone = "";

				__has_homePhone = false;
				__fld_homePhone = "";

				__has_mobile = false;
				__fld_mobile = "";

				__has_fax = false;
				__fld_fax = "";

				__has_language = false;
				__fld_language = "";

				__has_currencyCode = false;
				__fld_currencyCode = "";

				__has_notes = false;
				__fld_notes = "";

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

				__has_sStreet1 = false;
				__fld_sStreet1 = "";

				__has_sStreet2 = false;
				__fld_sStreet2 = "";

				__has_sCity = false;
				__fld_sCity = "";

				__has_sState = false;
				__fld_sState = "";

				__has_sCountry = false;
				__fld_sCountry = "";

				__has_sCode = false;
				__fld_sCode = "";

				__has_vatName = false;
				__fld_vatName = "";

				__has_vatNumber = false;
				__fld_vatNumber = "";

				__has_links = false;
				__fld_links = Links.DefaultInstance;

				__has_folder = false;
				__fld_folder = new FolderType("");

				__has_updated = false;
				__fld_updated = DateTime.MinValue;

		}

		/// <summary>Gets a copy of this instance.</summary>
		object System.ICloneable.Clone()
		{
				return(this.Clone());
		}

		/// <summary>Returns a detached copy of this instance.</summary>
		protected virtual object MemberwiseClone()
		{
				Client clone = (Client)base.MemberwiseClone();
				clone._readOnly = false;

				clone.__fld_contacts = __fld_contacts.Clone();

				clone.__fld_credits = __fld_credits.Clone();

				clone.__fld_links = __fld_links.Clone();
				return(clone);
		}

		/// <summary>Returns a detached copy of this instance.</summary>
		public Client Clone()
		{
				return((Client)MemberwiseClone());
		}

		public virtual void MergeFrom(IMessage other)
		{
				if(other is IClient) MergeFrom((IClient)other);
				else throw new ArgumentException();
		}

		public void MergeFrom(IClient other)
		{
				if(other.HasClientId) this.ClientId = other.ClientId;
				if(other.HasFirstName)
		{
						FirstName = other.FirstName;
		}
				if(other.HasLastName)
		{
						LastName = other.LastName;
		}
				if(other.HasOrganization)
		{
						Organization = other.Organization;
		}
				if(other.HasEmail)
		{
						Email = other.Email;
		}
				if(other.HasUsername)
		{
						Username = other.Username;
		}
				if(other.HasContacts) Contacts = other.Contacts.Clone();
				if(other.HasCredits) Credits = other.Credits.Clone();
				if(other.HasWorkPhone)
		{
						WorkPhone = other.WorkPhone;
		}
				if(other.HasHomePhone)
		{
						HomePhone = other.HomePhone;
		}
				if(other.HasMobile)
		{
						Mobile = other.Mobile;
		}
				if(other.HasFax)
		{
						Fax = other.Fax;
		}
				if(other.HasLanguage) this.Language = other.Language;
				if(other.HasCurrencyCode) this.CurrencyCode = other.CurrencyCode;
				if(other.HasNotes)
		{
						Notes = other.Notes;
		}
				if(other.HasPStreet1)
		{
						PStreet1 = other.PStreet1;
		}
				if(other.HasPStreet2)
		{
						PStreet2 = other.PStreet2;
		}
				if(other.HasPCity)
		{
						PCity = other.PCity;
		}
				if(other.HasPState)
		{
						PState = other.PState;
		}
				if(other.HasPCountry)
		{
						PCountry = other.PCountry;
		}
				if(other.HasPCode)
		{
						PCode = other.PCode;
		}
				if(other.HasSStreet1)
		{
						SStreet1 = other.SStreet1;
		}
				if(other.HasSStreet2)
		{
						SStreet2 = other.SStreet2;
		}
				if(other.HasSCity)
		{
						SCity = other.SCity;
		}
				if(other.HasSState)
		{
						SState = other.SState;
		}
				if(other.HasSCountry)
		{
						SCountry = other.SCountry;
		}
				if(other.HasSCode)
		{
						SCode = other.SCode;
		}
				if(other.HasVatName)
		{
						VatName = other.VatName;
		}
				if(other.HasVatNumber)
		{
						VatNumber = other.VatNumber;
		}
				if(other.HasLinks) this.Links = other.Links.Clone();
				if(other.HasFolder)
		{
						Folder = other.Folder;
		}
				if(other.HasUpdated)
		{
						Updated = other.Updated;
		}
		}

		#region XmlSerializable Members
		System.Xml.Schema.XmlSchema System.Xml.Serialization.IXmlSerializable.GetSchema() { return(null); }

		public void ReadXml(XmlReader reader)
		{
				ReadXml("Client", reader);
		}

		public void ReadXml(string localName, XmlReader reader)
		{
				reader.MoveToContent();

				if(!reader.IsStartElement(localName)) throw new FormatException();

				// Load attributes

				if(reader.MoveToFirstAttribute()) MergeFrom(reader);

				bool empty = reader.IsEmptyElement;

				reader.ReadStartElement(localName);

				if(!empty)
		{
						MergeFrom(reader);

						reader.ReadEndElement();
		}
		}

		public void MergeFrom(XmlReader reader)
		{
				int depth = reader.Depth;

				while(!reader.EOF && reader.Depth >= depth)
		{
						if(reader.NodeType == System.Xml.XmlNodeType.EndElement)
						 break;
						if(reader.NodeType != System.Xml.XmlNodeType.Element && reader.NodeType != System.Xml.XmlNodeType.Attribute)
				{
								reader.Read();
								continue;
				}

						MergeField(reader);
		}
		}

		protected virtual void MergeField(XmlReader reader)
		{
				int fieldIx = Array.BinarySearch(_fieldNamesToIx, reader.LocalName, System.StringComparer.Ordinal);

				bool elementField = reader.NodeType == System.Xml.XmlNodeType.Element;
				bool attributeField = reader.NodeType == System.Xml.XmlNodeType.Attribute;

				if(!elementField && !attributeField)
		{
						throw new FormatException();
		}

				if(fieldIx < 0)
		{
						if(elementField)
				{
								reader.ReadInnerXml();
								return;
				}
						else
				{
								if(reader.MoveToNextAttribute()) return; // Else, end of attributes.
				}

						reader.MoveToElement();

						return;
		}

				if(_isMessageFldIx[fieldIx])
		{
						if(!elementField) throw new FormatException();

						switch(fieldIx)
				{
				
						case 1:
								{
										ClientContacts message = __fld_contacts;

										if(message.IsReadOnly())
						{
		 message = ReferenceEquals(message, ClientContacts.DefaultInstance) ? new ClientContacts() : new ClientContacts(__fld_contacts);
						}

										message.ReadXml(reader.LocalName, reader);

										__fld_contacts = message;
										__has_contacts = true;

										return;
								}
				
						case 2:
								{
										ClientCredits message = __fld_credits;

										if(message.IsReadOnly())
						{
		 message = ReferenceEquals(message, ClientCredits.DefaultInstance) ? new ClientCredits() : new ClientCredits(__fld_credits);
						}

										message.ReadXml(reader.LocalName, reader);

										__fld_credits = message;
										__has_credits = true;

										return;
								}
				
						case 11:
								{
										Links message = __fld_links;

										if(message.IsReadOnly())
						{
		 message = ReferenceEquals(message, Links.DefaultInstance) ? new Links() : new Links(__fld_links);
						}

										message.ReadXml(reader.LocalName, reader);

										__fld_links = message;
										__has_links = true;

										return;
								}
				
				}

						return;
		}

				StringBuilder value = new StringBuilder();

				if(attributeField)
		{
						value.Append(reader.Value);

						if(!reader.MoveToNextAttribute()) reader.MoveToElement();
		}
				else
		{
						if(reader.IsEmptyElement) reader.ReadStartElement();
						else
				{
						int depth = reader.Depth;

						while(reader.Read() && reader.Depth > depth)
						{
								while(reader.IsStartElement()) reader.Skip();
								if((1 << (int)reader.NodeType & ((1 << (int)XmlNodeType.Text) | (1 << (int)XmlNodeType.CDATA) | (1 << (int)XmlNodeType.Whitespace) | (1 << (int)XmlNodeType.SignificantWhitespace))) != 0) value.Append(reader.Value);
						}

						reader.ReadEndElement();
				}
		}

				switch(fieldIx)
				{
						
						case 0:
			{
								if(value.Length == 0) return;
								__fld_clientId = new ClientId(TypeConverter.Instance.ParseUInt64(value.ToString(), null, System.Globalization.CultureInfo.InvariantCulture));
								__has_clientId = true;
								return;
			}
						
						case 1:
			{
								return;
			}
						
						case 2:
			{
								return;
			}
						
						case 3:
			{
								__fld_currencyCode = value.ToString();
								__has_currencyCode = true;
								return;
			}
						
						case 4:
			{
								__fld_email = value.ToString();
								__has_email = true;
								return;
			}
						
						case 5:
			{
								__fld_fax = value.ToString();
								__has_fax = true;
								return;
			}
						
						case 6:
			{
								__fld_firstName = value.ToString();
								__has_firstName = true;
								return;
			}
						
						case 7:
			{
								__fld_folder = new FolderType(value.ToString());
								__has_folder = true;
								return;
			}
						
						case 8:
			{
								__fld_homePhone = value.ToString();
								__has_homePhone = true;
								return;
			}
						
						case 9:
			{
								__fld_language = value.ToString();
								__has_language = true;
								return;
			}
						
						case 10:
			{
								__fld_lastName = value.ToString();
								__has_lastName = true;
								return;
			}
						
						case 11:
			{
								return;
			}
						
						case 12:
			{
								__fld_mobile = value.ToString();
								__has_mobile = true;
								return;
			}
						
						case 13:
			{
								__fld_notes = value.ToString();
								__has_notes = true;
								return;
			}
						
						case 14:
			{
								__fld_organization = value.ToString();
								__has_organization = true;
								return;
			}
						
						case 15:
			{
								__fld_pCity = value.ToString();
								__has_pCity = true;
								return;
			}
						
						case 16:
			{
								__fld_pCode = value.ToString();
								__has_pCode = true;
								return;
			}
						
						case 17:
			{
								__fld_pCountry = value.ToString();
								__has_pCountry = true;
								return;
			}
						
						case 18:
			{
								__fld_pState = value.ToString();
								__has_pState = true;
								return;
			}
						
						case 19:
			{
								__fld_pStreet1 = value.ToString();
								__has_pStreet1 = true;
								return;
			}
						
						case 20:
			{
								__fld_pStreet2 = value.ToString();
								__has_pStreet2 = true;
								return;
			}
						
						case 21:
			{
								__fld_sCity = value.ToString();
								__has_sCity = true;
								return;
			}
						
						case 22:
			{
								__fld_sCode = value.ToString();
								__has_sCode = true;
								return;
			}
						
						case 23:
			{
								__fld_sCountry = value.ToString();
								__has_sCountry = true;
								return;
			}
						
						case 24:
			{
								__fld_sState = value.ToString();
								__has_sState = true;
								return;
			}
						
						case 25:
			{
								__fld_sStreet1 = value.ToString();
								__has_sStreet1 = true;
								return;
			}
						
						case 26:
			{
								__fld_sStreet2 = value.ToString();
								__has_sStreet2 = true;
								return;
			}
						
						case 27:
			{
								if(value.Length == 0) return;
								__fld_updated = TypeConverter.Instance.ParseDateTime(value.ToString(),"yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
								__has_updated = true;
								return;
			}
						
						case 28:
			{
								__fld_username = value.ToString();
								__has_username = true;
								return;
			}
						
						case 29:
			{
								__fld_vatName = value.ToString();
								__has_vatName = true;
								return;
			}
						
						case 30:
			{
								__fld_vatNumber = value.ToString();
								__has_vatNumber = true;
								return;
			}
						
						case 31:
			{
								__fld_workPhone = value.ToString();
								__has_workPhone = true;
								return;
			}
						
						default:
								return;
				}
		}

		public void WriteXml(XmlWriter writer)
		{
				WriteXml("Client", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
				writer.WriteStartElement(localName);
				MergeTo(writer);
				writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
				if(__has_clientId) writer.WriteElementString("client_id", TypeConverter.Instance.ToString(__fld_clientId.Value, null, System.Globalization.CultureInfo.InvariantCulture));
				if(__has_firstName) writer.WriteElementString("first_name", __fld_firstName);
				if(__has_lastName) writer.WriteElementString("last_name", __fld_lastName);
				if(__has_organization) writer.WriteElementString("organization", __fld_organization);
				if(__has_email) writer.WriteElementString("email", __fld_email);
				if(__has_username) writer.WriteElementString("username", __fld_username);
				if(__has_password) writer.WriteElementString("password", __fld_password);
				if(__has_contacts) __fld_contacts.WriteXml("contacts", writer);
				if(__has_workPhone) writer.WriteElementString("work_phone", __fld_workPhone);
				if(__has_homePhone) writer.WriteElementString("home_phone", __fld_homePhone);
				if(__has_mobile) writer.WriteElementString("mobile", __fld_mobile);
				if(__has_fax) writer.WriteElementString("fax", __fld_fax);
				if(__has_language) writer.WriteElementString("language", __fld_language);
				if(__has_currencyCode) writer.WriteElementString("currency_code", __fld_currencyCode);
				if(__has_notes) writer.WriteElementString("notes", __fld_notes);
				if(__has_pStreet1) writer.WriteElementString("p_street1", __fld_pStreet1);
				if(__has_pStreet2) writer.WriteElementString("p_street2", __fld_pStreet2);
				if(__has_pCity) writer.WriteElementString("p_city", __fld_pCity);
				if(__has_pState) writer.WriteElementString("p_state", __fld_pState);
				if(__has_pCountry) writer.WriteElementString("p_country", __fld_pCountry);
				if(__has_pCode) writer.WriteElementString("p_code", __fld_pCode);
				if(__has_sStreet1) writer.WriteElementString("s_street1", __fld_sStreet1);
				if(__has_sStreet2) writer.WriteElementString("s_street2", __fld_sStreet2);
				if(__has_sCity) writer.WriteElementString("s_city", __fld_sCity);
				if(__has_sState) writer.WriteElementString("s_state", __fld_sState);
				if(__has_sCountry) writer.WriteElementString("s_country", __fld_sCountry);
				if(__has_sCode) writer.WriteElementString("s_code", __fld_sCode);
				if(__has_vatName) writer.WriteElementString("vat_name", __fld_vatName);
				if(__has_vatNumber) writer.WriteElementString("vat_number", __fld_vatNumber);
		}
		#endregion
}
}

#pragma warning restore 1591

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using NClassify.Library;
using TypeConverter = NClassify.Library.TypeConverter;

namespace Zensario.Library.Model
{
    /// <summary>StaffMember</summary>
    [XmlType("StaffMember")]
    [DebuggerNonUserCode, GeneratedCode("NClassify.Generator", "0.1")]
    public class StaffMember : IStaffMember, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
    {
        #region Constructors

        private static readonly StaffMember _defaultInstance = new StaffMember(false);
        public static StaffMember DefaultInstance
        {
            get { return _defaultInstance; }
        }

        static StaffMember()
        {
            _defaultInstance.Clear();
            _defaultInstance.MakeReadOnly();
        }

        protected StaffMember(bool initialize)
        {
            if (initialize)
                Initialize();
        }

        public StaffMember()
            : this(true)
        {
        }

        public StaffMember(IStaffMember copyFrom)
            : this(true)
        {
            MergeFrom(copyFrom);
        }

        [GeneratedCode("NClassify.Generator", "0.1")]
        public enum TypeFields
        {
            StaffId = 4,
            Username = 5,
            FirstName = 6,
            LastName = 7,
            Email = 8,
            BusinessPhone = 9,
            MobilePhone = 10,
            Rate = 11,
            LastLogin = 12,
            NumberOfLogins = 13,
            SignupDate = 14,
            Street1 = 15,
            Street2 = 16,
            City = 17,
            State = 18,
            Country = 19,
            Code = 20,
        }

        public static bool IsValidStaffId(StaffId value, Action<ValidationError> onError)
        {
            if (!value.IsValid())
            {
                if (onError == null)
                    return false;

                var brokenRules = new List<ValidationError>();
                value.GetBrokenRules(brokenRules.Add);

                onError(new ValidationError(TypeFields.StaffId, brokenRules));

                return false;
            }
            return true;
        }

        public static bool IsValidUsername(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.Username, ResourceMessages.MustNotBeNull, TypeFields.Username));
                return false;
            }
            return true;
        }

        public static bool IsValidFirstName(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.FirstName, ResourceMessages.MustNotBeNull, TypeFields.FirstName));
                return false;
            }
            return true;
        }

        public static bool IsValidLastName(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.LastName, ResourceMessages.MustNotBeNull, TypeFields.LastName));
                return false;
            }
            return true;
        }

        public static bool IsValidEmail(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.Email, ResourceMessages.MustNotBeNull, TypeFields.Email));
                return false;
            }
            return true;
        }

        public static bool IsValidBusinessPhone(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.BusinessPhone, ResourceMessages.MustNotBeNull, TypeFields.BusinessPhone));
                return false;
            }
            return true;
        }

        public static bool IsValidMobilePhone(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.MobilePhone, ResourceMessages.MustNotBeNull, TypeFields.MobilePhone));
                return false;
            }
            return true;
        }

        public static bool IsValidStreet1(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.Street1, ResourceMessages.MustNotBeNull, TypeFields.Street1));
                return false;
            }
            return true;
        }

        public static bool IsValidStreet2(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.Street2, ResourceMessages.MustNotBeNull, TypeFields.Street2));
                return false;
            }
            return true;
        }

        public static bool IsValidCity(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.City, ResourceMessages.MustNotBeNull, TypeFields.City));
                return false;
            }
            return true;
        }

        public static bool IsValidState(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.State, ResourceMessages.MustNotBeNull, TypeFields.State));
                return false;
            }
            return true;
        }

        public static bool IsValidCountry(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.Country, ResourceMessages.MustNotBeNull, TypeFields.Country));
                return false;
            }
            return true;
        }

        public static bool IsValidCode(string value, Action<ValidationError> onError)
        {
            if (value == null)
            {
                if (onError != null)
                    onError(new ValidationError(TypeFields.Code, ResourceMessages.MustNotBeNull, TypeFields.Code));
                return false;
            }
            return true;
        }

        #endregion

        #region IMember

        #region StaffId
        private bool __has_staffId;
        private StaffId __fld_staffId;
        public bool HasStaffId
        {
            get { return __has_staffId; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_staffId = new StaffId(0);
                __has_staffId = false;
            }
        }
        public StaffId StaffId
        {
            get { return __fld_staffId; }
            set
            {
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_staffId = value;
                __has_staffId = true;
            }
        }
        #endregion

        #region Username
        private bool __has_username;
        private string __fld_username;
        public bool HasUsername
        {
            get { return __has_username; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_username = "";
                __has_username = false;
            }
        }
        public string Username
        {
            get { return __fld_username; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("Username");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_username = value;
                __has_username = true;
            }
        }
        #endregion

        #region FirstName
        private bool __has_firstName;
        private string __fld_firstName;
        public bool HasFirstName
        {
            get { return __has_firstName; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_firstName = "";
                __has_firstName = false;
            }
        }
        public string FirstName
        {
            get { return __fld_firstName; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("FirstName");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_firstName = value;
                __has_firstName = true;
            }
        }
        #endregion

        #region LastName
        private bool __has_lastName;
        private string __fld_lastName;
        public bool HasLastName
        {
            get { return __has_lastName; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_lastName = "";
                __has_lastName = false;
            }
        }
        public string LastName
        {
            get { return __fld_lastName; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("LastName");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_lastName = value;
                __has_lastName = true;
            }
        }
        #endregion

        #region Email
        private bool __has_email;
        private string __fld_email;
        public bool HasEmail
        {
            get { return __has_email; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_email = "";
                __has_email = false;
            }
        }
        public string Email
        {
            get { return __fld_email; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("Email");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_email = value;
                __has_email = true;
            }
        }
        #endregion

        #region BusinessPhone
        private bool __has_businessPhone;
        private string __fld_businessPhone;
        public bool HasBusinessPhone
        {
            get { return __has_businessPhone; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_businessPhone = "";
                __has_businessPhone = false;
            }
        }
        public string BusinessPhone
        {
            get { return __fld_businessPhone; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("BusinessPhone");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_businessPhone = value;
                __has_businessPhone = true;
            }
        }
        #endregion

        #region MobilePhone
        private bool __has_mobilePhone;
        private string __fld_mobilePhone;
        public bool HasMobilePhone
        {
            get { return __has_mobilePhone; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_mobilePhone = "";
                __has_mobilePhone = false;
            }
        }
        public string MobilePhone
        {
            get { return __fld_mobilePhone; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("MobilePhone");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_mobilePhone = value;
                __has_mobilePhone = true;
            }
        }
        #endregion

        #region Rate
        private bool __has_rate;
        private double __fld_rate;
        public bool HasRate
        {
            get { return __has_rate; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_rate = 0;
                __has_rate = false;
            }
        }
        [DefaultValue(0d)]
        public double Rate
        {
            get { return __fld_rate; }
            set
            {
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_rate = value;
                __has_rate = true;
            }
        }
        #endregion

        #region LastLogin
        private bool __has_lastLogin;
        private DateTime __fld_lastLogin;
        public bool HasLastLogin
        {
            get { return __has_lastLogin; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_lastLogin = DateTime.MinValue;
                __has_lastLogin = false;
            }
        }
        public DateTime LastLogin
        {
            get { return __fld_lastLogin; }
            set
            {
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_lastLogin = value;
                __has_lastLogin = true;
            }
        }
        #endregion

        #region NumberOfLogins
        private bool __has_numberOfLogins;
        private ulong __fld_numberOfLogins;
        public bool HasNumberOfLogins
        {
            get { return __has_numberOfLogins; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_numberOfLogins = 0;
                __has_numberOfLogins = false;
            }
        }
        [DefaultValue(0f)]
        public ulong NumberOfLogins
        {
            get { return __fld_numberOfLogins; }
            set
            {
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_numberOfLogins = value;
                __has_numberOfLogins = true;
            }
        }
        #endregion

        #region SignupDate
        private bool __has_signupDate;
        private DateTime __fld_signupDate;
        public bool HasSignupDate
        {
            get { return __has_signupDate; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_signupDate = DateTime.MinValue;
                __has_signupDate = false;
            }
        }
        public DateTime SignupDate
        {
            get { return __fld_signupDate; }
            set
            {
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_signupDate = value;
                __has_signupDate = true;
            }
        }
        #endregion

        #region Street1
        private bool __has_street1;
        private string __fld_street1;
        public bool HasStreet1
        {
            get { return __has_street1; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_street1 = "";
                __has_street1 = false;
            }
        }
        public string Street1
        {
            get { return __fld_street1; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("Street1");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_street1 = value;
                __has_street1 = true;
            }
        }
        #endregion

        #region Street2
        private bool __has_street2;
        private string __fld_street2;
        public bool HasStreet2
        {
            get { return __has_street2; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_street2 = "";
                __has_street2 = false;
            }
        }
        public string Street2
        {
            get { return __fld_street2; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("Street2");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_street2 = value;
                __has_street2 = true;
            }
        }
        #endregion

        #region City
        private bool __has_city;
        private string __fld_city;
        public bool HasCity
        {
            get { return __has_city; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_city = "";
                __has_city = false;
            }
        }
        public string City
        {
            get { return __fld_city; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("City");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_city = value;
                __has_city = true;
            }
        }
        #endregion

        #region State
        private bool __has_state;
        private string __fld_state;
        public bool HasState
        {
            get { return __has_state; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_state = "";
                __has_state = false;
            }
        }
        public string State
        {
            get { return __fld_state; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("State");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_state = value;
                __has_state = true;
            }
        }
        #endregion

        #region Country
        private bool __has_country;
        private string __fld_country;
        public bool HasCountry
        {
            get { return __has_country; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_country = "";
                __has_country = false;
            }
        }
        public string Country
        {
            get { return __fld_country; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("Country");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_country = value;
                __has_country = true;
            }
        }
        #endregion

        #region Code
        private bool __has_code;
        private string __fld_code;
        public bool HasCode
        {
            get { return __has_code; }
            set
            {
                if (value || IsReadOnly())
                    throw new InvalidOperationException();
                __fld_code = "";
                __has_code = false;
            }
        }
        public string Code
        {
            get { return __fld_code; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("Code");
                if (IsReadOnly())
                    throw new InvalidOperationException();
                __fld_code = value;
                __has_code = true;
            }
        }
        #endregion

        #endregion

        #region IValidate

        /// <summary>
        /// Returns true when the message is valid.
        /// </summary>
        public bool IsValid()
        {
            return 0 == GetBrokenRules(null);
        }

        /// <summary>
        /// Raises an exception for a broken validation rule
        /// or does nothing when the message is valid.
        /// </summary>
        public void AssertValid()
        {
            GetBrokenRules(RaiseValidationError);
        }

        private void RaiseValidationError(ValidationError e)
        {
            e.RaiseException();
        }

        /// <summary>
        /// Returns the number of broken
        /// validation rules and optionally
        /// passes each broken validation
        /// rule to the delegate.
        /// </summary>
        /// <param name="onError">
        /// Receives all broken validation
        /// rules if not null.
        /// </param>
        public virtual int GetBrokenRules(Action<ValidationError> onError)
        {
            var count = 0;

            if (__has_staffId && !IsValidStaffId(__fld_staffId, onError)) count++;
            if (__has_username && !IsValidUsername(__fld_username, onError)) count++;
            if (__has_firstName && !IsValidFirstName(__fld_firstName, onError)) count++;
            if (__has_lastName && !IsValidLastName(__fld_lastName, onError)) count++;
            if (__has_email && !IsValidEmail(__fld_email, onError)) count++;
            if (__has_businessPhone && !IsValidBusinessPhone(__fld_businessPhone, onError)) count++;
            if (__has_mobilePhone && !IsValidMobilePhone(__fld_mobilePhone, onError)) count++;
            if (__has_street1 && !IsValidStreet1(__fld_street1, onError)) count++;
            if (__has_street2 && !IsValidStreet2(__fld_street2, onError)) count++;
            if (__has_city && !IsValidCity(__fld_city, onError)) count++;
            if (__has_state && !IsValidState(__fld_state, onError)) count++;
            if (__has_country && !IsValidCountry(__fld_country, onError)) count++;
            if (__has_code && !IsValidCode(__fld_code, onError)) count++;

            return count;
        }

        #endregion

        #region IReadOnly

        public IStaffMember AsReadOnly()
        {
            if (_readOnly)
                return this;
            var clone = Clone();
            clone.MakeReadOnly();
            return clone;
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

            if (ReferenceEquals(this, _defaultInstance))
                return; // early exit
        }

        private bool _readOnly;

        #endregion

        #region IDefaultValue

        public virtual void AcceptDefaults()
        {
            __has_username = true;
            __has_firstName = true;
            __has_lastName = true;
            __has_email = true;
            __has_businessPhone = true;
            __has_mobilePhone = true;
            __has_street1 = true;
            __has_street2 = true;
            __has_city = true;
            __has_state = true;
            __has_country = true;
            __has_code = true;
        }

        #endregion

        #region IClear

        public virtual void Clear()
        {
            Initialize();
        }

        private void Initialize()
        {
            __has_staffId = false;
            __fld_staffId = new StaffId(0);
            __has_username = false;
            __fld_username = "";
            __has_firstName = false;
            __fld_firstName = "";
            __has_lastName = false;
            __fld_lastName = "";
            __has_email = false;
            __fld_email = "";
            __has_businessPhone = false;
            __fld_businessPhone = "";
            __has_mobilePhone = false;
            __fld_mobilePhone = "";
            __has_rate = false;
            __fld_rate = 0;
            __has_lastLogin = false;
            __fld_lastLogin = DateTime.MinValue;
            __has_numberOfLogins = false;
            __fld_numberOfLogins = 0;
            __has_signupDate = false;
            __fld_signupDate = DateTime.MinValue;
            __has_street1 = false;
            __fld_street1 = "";
            __has_street2 = false;
            __fld_street2 = "";
            __has_city = false;
            __fld_city = "";
            __has_state = false;
            __fld_state = "";
            __has_country = false;
            __fld_country = "";
            __has_code = false;
            __fld_code = "";
        }

        #endregion

        #region IClone

        object ICloneable.Clone()
        {
            return Clone();
        }

        protected virtual object MemberwiseClone()
        {
            var clone = (StaffMember)base.MemberwiseClone();
            clone._readOnly = false;

            return clone;
        }

        public StaffMember Clone()
        {
            return (StaffMember)MemberwiseClone();
        }

        public void MergeFrom(IStaffMember other)
        {
            if (other.HasStaffId) StaffId = other.StaffId;
            if (other.HasUsername) Username = other.Username;
            if (other.HasFirstName) FirstName = other.FirstName;
            if (other.HasLastName) LastName = other.LastName;
            if (other.HasEmail) Email = other.Email;
            if (other.HasBusinessPhone) BusinessPhone = other.BusinessPhone;
            if (other.HasMobilePhone) MobilePhone = other.MobilePhone;
            if (other.HasRate) Rate = other.Rate;
            if (other.HasLastLogin) LastLogin = other.LastLogin;
            if (other.HasNumberOfLogins) NumberOfLogins = other.NumberOfLogins;
            if (other.HasSignupDate) SignupDate = other.SignupDate;
            if (other.HasStreet1) Street1 = other.Street1;
            if (other.HasStreet2) Street2 = other.Street2;
            if (other.HasCity) City = other.City;
            if (other.HasState) State = other.State;
            if (other.HasCountry) Country = other.Country;
            if (other.HasCode) Code = other.Code;
        }

        public virtual void MergeFrom(IMessage other)
        {
            if (other is IStaffMember)
                MergeFrom((IStaffMember)other);
            else throw new ArgumentException();
        }

        #endregion

        #region IXmlSerializable

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            ReadXml("StaffMember", reader);
        }

        public void ReadXml(string localName, XmlReader reader)
        {
            reader.MoveToContent();
            if (!reader.IsStartElement(localName))
                throw new FormatException();

            if (reader.MoveToFirstAttribute())
                MergeFrom(reader);

            var isEmpty = reader.IsEmptyElement;
            reader.ReadStartElement(localName);
            if (!isEmpty)
            {
                MergeFrom(reader);
                reader.ReadEndElement();
            }
        }

        /// <summary> Merge reader entries into a message </summary>
        public void MergeFrom(XmlReader reader)
        {
            var depth = reader.Depth;
            while (!reader.EOF && reader.Depth >= depth)
            {
                if (reader.NodeType == XmlNodeType.EndElement)
                    return;
                if (reader.NodeType != XmlNodeType.Element && reader.NodeType != XmlNodeType.Attribute)
                {
                    reader.Read();
                    continue;
                }
                MergeField(reader);
            }
        }

        // Sorted XML field names, searched by ordinal comparison.
        static readonly string[] _fieldNamesToIx = { "business_phone","city","code","country","email","first_name","last_login","last_name","mobile_phone","number_of_logins","rate","signup_date","staff_id","state","street1","street2","username" };
        static int IndexOfField(string localName)
        {
            return Array.BinarySearch(_fieldNamesToIx, localName, StringComparer.Ordinal);
        }

        /// <summary> Merges a single XML element or attribute </summary>
        protected virtual void MergeField(XmlReader reader)
        {
            var index = IndexOfField(reader.LocalName);
            var isElement = reader.NodeType == XmlNodeType.Element;
            var isAttribute = !isElement && reader.NodeType == XmlNodeType.Attribute;
            if (!isElement && !isAttribute)
                throw new FormatException();
            if (index < 0)
            {
                // unknown field ... skip
                if (isElement)
                    reader.ReadInnerXml();
                else if (!reader.MoveToNextAttribute())
                    reader.MoveToElement();
                return;
            }

            // text nodes ...
            var inner = new StringBuilder();
            if (isAttribute)
            {
                inner.Append(reader.Value);
                if (!reader.MoveToNextAttribute())
                    reader.MoveToElement();
            }
            else if (reader.IsEmptyElement)
            {
                reader.ReadStartElement();
            }
            else
            {
                var depth = reader.Depth;
                while (reader.Read() && reader.Depth > depth)
                {
                    while (reader.IsStartElement())
                    {
                        reader.Skip();
                    }
                    if ((reader.NodeType == (XmlNodeType.Text)) || (reader.NodeType == (XmlNodeType.Whitespace)) || (reader.NodeType == (XmlNodeType.SignificantWhitespace)) || (reader.NodeType == (XmlNodeType.CDATA)))
                    {
                        inner.Append(reader.Value);
                    }
                }
                reader.ReadEndElement();
            }

            switch (index)
            {
                case 0:
                    __fld_businessPhone = inner.ToString();
                    __has_businessPhone = true;
                    break;

                case 1:
                    __fld_city = inner.ToString();
                    __has_city = true;
                    break;

                case 2:
                    __fld_code = inner.ToString();
                    __has_code = true;
                    break;

                case 3:
                    __fld_country = inner.ToString();
                    __has_country = true;
                    break;

                case 4:
                    __fld_email = inner.ToString();
                    __has_email = true;
                    break;

                case 5:
                    __fld_firstName = inner.ToString();
                    __has_firstName = true;
                    break;

                case 7:
                    __fld_lastName = inner.ToString();
                    __has_lastName = true;
                    break;

                case 8:
                    __fld_mobilePhone = inner.ToString();
                    __has_mobilePhone = true;
                    break;

                case 14:
                    __fld_street1 = inner.ToString();
                    __has_street1 = true;
                    break;

                case 15:
                    __fld_street2 = inner.ToString();
                    __has_street2 = true;
                    break;

                case 16:
                    __fld_username = inner.ToString();
                    __has_username = true;
                    break;

                case 6:
                    if (inner.Length > 0)
                    {
                        __fld_lastLogin = TypeConverter.Instance.ParseDateTime(inner.ToString(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        __has_lastLogin = true;
                    }
                    break;

                case 9:
                    if (inner.Length > 0)
                    {
                        __fld_numberOfLogins = TypeConverter.Instance.ParseUInt64(inner.ToString(), null, CultureInfo.InvariantCulture);
                        __has_numberOfLogins = true;
                    }
                    break;

                case 10:
                    if (inner.Length > 0)
                    {
                        __fld_rate = TypeConverter.Instance.ParseDouble(inner.ToString(), null, CultureInfo.InvariantCulture);
                        __has_rate = true;
                    }
                    break;

                case 11:
                    if (inner.Length > 0)
                    {
                        __fld_signupDate = TypeConverter.Instance.ParseDateTime(inner.ToString(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        __has_signupDate = true;
                    }
                    break;

                case 12:
                    if (inner.Length > 0)
                    {
                        __fld_staffId = new StaffId(TypeConverter.Instance.ParseUInt64(inner.ToString(), null, CultureInfo.InvariantCulture));
                        __has_staffId = true;
                    }
                    break;

                case 13:
                    __fld_state = inner.ToString();
                    __has_state = true;
                    break;
            }
        }


        /// <summary> Writes the message in XML element format </summary>
        public void WriteXml(XmlWriter writer)
        {
            WriteXml("StaffMember", writer);
        }

        /// <summary> Writes the message in XML element format </summary>
        public void WriteXml(string localName, XmlWriter writer)
        {
            writer.WriteStartElement(localName);
            MergeTo(writer);
            writer.WriteFullEndElement();
        }

        /// <summary> Writes the complete instance to XML writer </summary>
        public virtual void MergeTo(XmlWriter writer)
        {
            if (__has_staffId)
            {
                writer.WriteElementString("staff_id", TypeConverter.Instance.ToString(__fld_staffId.Value, null, CultureInfo.InvariantCulture));
            }
            if (__has_username)
            {
                writer.WriteElementString("username", (__fld_username));
            }
            if (__has_firstName)
            {
                writer.WriteElementString("first_name", (__fld_firstName));
            }
            if (__has_lastName)
            {
                writer.WriteElementString("last_name", (__fld_lastName));
            }
            if (__has_email)
            {
                writer.WriteElementString("email", (__fld_email));
            }
            if (__has_businessPhone)
            {
                writer.WriteElementString("business_phone", (__fld_businessPhone));
            }
            if (__has_mobilePhone)
            {
                writer.WriteElementString("mobile_phone", (__fld_mobilePhone));
            }
            if (__has_rate)
            {
                writer.WriteElementString("rate", TypeConverter.Instance.ToString(__fld_rate, null, CultureInfo.InvariantCulture));
            }
            if (__has_lastLogin)
            {
                writer.WriteElementString("last_login", TypeConverter.Instance.ToString(__fld_lastLogin, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            }
            if (__has_numberOfLogins)
            {
                writer.WriteElementString("number_of_logins", TypeConverter.Instance.ToString(__fld_numberOfLogins, null, CultureInfo.InvariantCulture));
            }
            if (__has_signupDate)
            {
                writer.WriteElementString("signup_date", TypeConverter.Instance.ToString(__fld_signupDate, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            }
            if (__has_street1)
            {
                writer.WriteElementString("street1", (__fld_street1));
            }
            if (__has_street2)
            {
                writer.WriteElementString("street2", (__fld_street2));
            }
            if (__has_city)
            {
                writer.WriteElementString("city", (__fld_city));
            }
            if (__has_state)
            {
                writer.WriteElementString("state", (__fld_state));
            }
            if (__has_country)
            {
                writer.WriteElementString("country", (__fld_country));
            }
            if (__has_code)
            {
                writer.WriteElementString("code", (__fld_code));
            }
        }

        #endregion
    }
}

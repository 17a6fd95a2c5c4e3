using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NClassify.Library;
using TypeConverter = NClassify.Library.TypeConverter;

namespace Zensario.Library.Model
{
    [XmlType("Expense")]
    [DebuggerNonUserCode()]
    [GeneratedCode("NClassify.Generator", "0.1")]
    public class Expense : IExpense, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
    {
        [GeneratedCode("NClassify.Generator", "0.1")]
        public enum TypeFields
        {
            [GeneratedCode("NClassify.Generator", "0.1")]
            ExpenseId = 1,
            [GeneratedCode("NClassify.Generator", "0.1")]
            StaffId = 10,
            [GeneratedCode("NClassify.Generator", "0.1")]
            CategoryId = 11,
            [GeneratedCode("NClassify.Generator", "0.1")]
            ProjectId = 12,
            [GeneratedCode("NClassify.Generator", "0.1")]
            ClientId = 13,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Amount = 21,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Vendor = 25,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Date = 22,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Notes = 23,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Folder = 24,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Status = 26,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Tax1Name = 30,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Tax1Percent = 31,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Tax1Amount = 32,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Tax2Name = 33,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Tax2Percent = 34,
            [GeneratedCode("NClassify.Generator", "0.1")]
            Tax2Amount = 35,
            [GeneratedCode("NClassify.Generator", "0.1")]
            CompoundTax = 41,
            [GeneratedCode("NClassify.Generator", "0.1")]
            HasReceipt = 42
        }

        private static readonly Expense _defaultInstance;

        public static Expense DefaultInstance
        {
            get
            {
                return (_defaultInstance);
            }
        }

        static Expense()
        {
            _defaultInstance = new Expense(false);

            _fieldNamesToIx = new[]
				{
					"amount"
					, "category_id"
					, "client_id"
					, "compound_tax"
					, "date"
					, "expense_id"
					, "folder"
					, "has_receipt"
					, "notes"
					, "project_id"
					, "staff_id"
					, "status"
					, "tax1_amount"
					, "tax1_name"
					, "tax1_percent"
					, "tax2_amount"
					, "tax2_name"
					, "tax2_percent"
					, "vendor"
				};

            _defaultInstance.Clear();
            _defaultInstance.MakeReadOnly();
        }

        public Expense() :
            this(true)
        {
        }

        protected Expense(bool initialize)
        {
            if (initialize)
            {
                Initialize();
            }
        }

        public Expense(IExpense copyFrom) :
            this(true)
        {
            MergeFrom(copyFrom);
        }

        private bool _readOnly;

        #region Field expense_id

        private bool __has_expenseId;
        private ExpenseId __fld_expenseId;

        public bool HasExpenseId
        {
            get
            {
                return (__has_expenseId);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_expenseId = new ExpenseId(0ul);

                __has_expenseId = false;
            }
        }

        public ExpenseId ExpenseId
        {
            get
            {
                return (__fld_expenseId);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_expenseId = value;

                __has_expenseId = true;
            }
        }

        public static Boolean IsValidExpenseId(ExpenseId value, Action<ValidationError> onError)
        {
            if (!(value.IsValid()))
            {
                if (null == onError)
                {
                    return (false);
                }

                var brokenRules = new List<ValidationError>();
                value.GetBrokenRules(brokenRules.Add);

                onError(new ValidationError(TypeFields.ExpenseId, brokenRules));

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field staff_id

        private bool __has_staffId;
        private StaffId __fld_staffId;

        public bool HasStaffId
        {
            get
            {
                return (__has_staffId);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_staffId = new StaffId(0ul);

                __has_staffId = false;
            }
        }

        public StaffId StaffId
        {
            get
            {
                return (__fld_staffId);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_staffId = value;

                __has_staffId = true;
            }
        }

        public static Boolean IsValidStaffId(StaffId value, Action<ValidationError> onError)
        {
            if (!(value.IsValid()))
            {
                if (null == onError)
                {
                    return (false);
                }

                var brokenRules = new List<ValidationError>();
                value.GetBrokenRules(brokenRules.Add);

                onError(new ValidationError(TypeFields.StaffId, brokenRules));

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field category_id

        private bool __has_categoryId;
        private CategoryId __fld_categoryId;

        public bool HasCategoryId
        {
            get
            {
                return (__has_categoryId);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_categoryId = new CategoryId(0ul);

                __has_categoryId = false;
            }
        }

        public CategoryId CategoryId
        {
            get
            {
                return (__fld_categoryId);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_categoryId = value;

                __has_categoryId = true;
            }
        }

        public static Boolean IsValidCategoryId(CategoryId value, Action<ValidationError> onError)
        {
            if (!(value.IsValid()))
            {
                if (null == onError)
                {
                    return (false);
                }

                var brokenRules = new List<ValidationError>();
                value.GetBrokenRules(brokenRules.Add);

                onError(new ValidationError(TypeFields.CategoryId, brokenRules));

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field project_id

        private bool __has_projectId;
        private ProjectId __fld_projectId;

        public bool HasProjectId
        {
            get
            {
                return (__has_projectId);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_projectId = new ProjectId(0ul);

                __has_projectId = false;
            }
        }

        public ProjectId ProjectId
        {
            get
            {
                return (__fld_projectId);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_projectId = value;

                __has_projectId = true;
            }
        }

        public static Boolean IsValidProjectId(ProjectId value, Action<ValidationError> onError)
        {
            if (!(value.IsValid()))
            {
                if (null == onError)
                {
                    return (false);
                }

                var brokenRules = new List<ValidationError>();
                value.GetBrokenRules(brokenRules.Add);

                onError(new ValidationError(TypeFields.ProjectId, brokenRules));

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field client_id

        private bool __has_clientId;
        private ClientId __fld_clientId;

        public bool HasClientId
        {
            get
            {
                return (__has_clientId);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_clientId = new ClientId(0ul);

                __has_clientId = false;
            }
        }

        public ClientId ClientId
        {
            get
            {
                return (__fld_clientId);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_clientId = value;

                __has_clientId = true;
            }
        }

        public static Boolean IsValidClientId(ClientId value, Action<ValidationError> onError)
        {
            if (!(value.IsValid()))
            {
                if (null == onError)
                {
                    return (false);
                }

                var brokenRules = new List<ValidationError>();
                value.GetBrokenRules(brokenRules.Add);

                onError(new ValidationError(TypeFields.ClientId, brokenRules));

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field amount

        private bool __has_amount;
        private Double __fld_amount;

        public bool HasAmount
        {
            get
            {
                return (__has_amount);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_amount = default(Double);

                __has_amount = false;
            }
        }

        public Double Amount
        {
            get
            {
                return (__fld_amount);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_amount = value;

                __has_amount = true;
            }
        }

        #endregion

        #region Field vendor

        private bool __has_vendor;
        private String __fld_vendor;

        public bool HasVendor
        {
            get
            {
                return (__has_vendor);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_vendor = "";

                __has_vendor = false;
            }
        }

        public String Vendor
        {
            get
            {
                return (__fld_vendor);
            }
            set
            {
                if (null == value)
                {
                    throw (new ArgumentNullException("Vendor"));
                }

                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_vendor = value;

                __has_vendor = true;
            }
        }

        public static Boolean IsValidVendor(String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value))
            {
                if (null != onError)
                {
                    onError(new ValidationError(TypeFields.Vendor, ResourceMessages.MustNotBeNull, TypeFields.Vendor));
                }

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field date

        private bool __has_date;
        private DateTime __fld_date;

        public bool HasDate
        {
            get
            {
                return (__has_date);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_date = default(DateTime);

                __has_date = false;
            }
        }

        public DateTime Date
        {
            get
            {
                return (__fld_date);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_date = value;

                __has_date = true;
            }
        }

        #endregion

        #region Field notes

        private bool __has_notes;
        private String __fld_notes;

        public bool HasNotes
        {
            get
            {
                return (__has_notes);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_notes = "";

                __has_notes = false;
            }
        }

        public String Notes
        {
            get
            {
                return (__fld_notes);
            }
            set
            {
                if (null == value)
                {
                    throw (new ArgumentNullException("Notes"));
                }

                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_notes = value;

                __has_notes = true;
            }
        }

        public static Boolean IsValidNotes(String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value))
            {
                if (null != onError)
                {
                    onError(new ValidationError(TypeFields.Notes, ResourceMessages.MustNotBeNull, TypeFields.Notes));
                }

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field folder

        private bool __has_folder;
        private FolderType __fld_folder;

        public bool HasFolder
        {
            get
            {
                return (__has_folder);
            }
        }

        public FolderType Folder
        {
            get
            {
                return (__fld_folder);
            }
            private set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_folder = value;

                __has_folder = true;
            }
        }

        public static Boolean IsValidFolder(FolderType value, Action<ValidationError> onError)
        {
            if (!(value.IsValid()))
            {
                if (null == onError)
                {
                    return (false);
                }

                var brokenRules = new List<ValidationError>();
                value.GetBrokenRules(brokenRules.Add);

                onError(new ValidationError(TypeFields.Folder, brokenRules));

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field status

        private bool __has_status;
        private String __fld_status;

        public bool HasStatus
        {
            get
            {
                return (__has_status);
            }
        }

        public String Status
        {
            get
            {
                return (__fld_status);
            }
            private set
            {
                if (null == value)
                {
                    throw (new ArgumentNullException("Status"));
                }

                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_status = value;

                __has_status = true;
            }
        }

        public static Boolean IsValidStatus(String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value))
            {
                if (null != onError)
                {
                    onError(new ValidationError(TypeFields.Status, ResourceMessages.MustNotBeNull, TypeFields.Status));
                }

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field tax1_name

        private bool __has_tax1Name;
        private String __fld_tax1Name;

        public bool HasTax1Name
        {
            get
            {
                return (__has_tax1Name);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax1Name = "";

                __has_tax1Name = false;
            }
        }

        public String Tax1Name
        {
            get
            {
                return (__fld_tax1Name);
            }
            set
            {
                if (null == value)
                {
                    throw (new ArgumentNullException("Tax1Name"));
                }

                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax1Name = value;

                __has_tax1Name = true;
            }
        }

        public static Boolean IsValidTax1Name(String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value))
            {
                if (null != onError)
                {
                    onError(new ValidationError(TypeFields.Tax1Name, ResourceMessages.MustNotBeNull, TypeFields.Tax1Name));
                }

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field tax1_percent

        private bool __has_tax1Percent;
        private Double __fld_tax1Percent;

        public bool HasTax1Percent
        {
            get
            {
                return (__has_tax1Percent);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax1Percent = default(Double);

                __has_tax1Percent = false;
            }
        }

        [DefaultValue(0d)]
        public Double Tax1Percent
        {
            get
            {
                return (__fld_tax1Percent);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax1Percent = value;

                __has_tax1Percent = true;
            }
        }

        #endregion

        #region Field tax1_amount

        private bool __has_tax1Amount;
        private Double __fld_tax1Amount;

        public bool HasTax1Amount
        {
            get
            {
                return (__has_tax1Amount);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax1Amount = default(Double);

                __has_tax1Amount = false;
            }
        }

        [DefaultValue(0d)]
        public Double Tax1Amount
        {
            get
            {
                return (__fld_tax1Amount);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax1Amount = value;

                __has_tax1Amount = true;
            }
        }

        #endregion

        #region Field tax2_name

        private bool __has_tax2Name;
        private String __fld_tax2Name;

        public bool HasTax2Name
        {
            get
            {
                return (__has_tax2Name);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax2Name = "";

                __has_tax2Name = false;
            }
        }

        public String Tax2Name
        {
            get
            {
                return (__fld_tax2Name);
            }
            set
            {
                if (null == value)
                {
                    throw (new ArgumentNullException("Tax2Name"));
                }

                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax2Name = value;

                __has_tax2Name = true;
            }
        }

        public static Boolean IsValidTax2Name(String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value))
            {
                if (null != onError)
                {
                    onError(new ValidationError(TypeFields.Tax2Name, ResourceMessages.MustNotBeNull, TypeFields.Tax2Name));
                }

                return (false);
            }

            return (true);
        }

        #endregion

        #region Field tax2_percent

        private bool __has_tax2Percent;
        private Double __fld_tax2Percent;

        public bool HasTax2Percent
        {
            get
            {
                return (__has_tax2Percent);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax2Percent = default(Double);

                __has_tax2Percent = false;
            }
        }

        [DefaultValue(0d)]
        public Double Tax2Percent
        {
            get
            {
                return (__fld_tax2Percent);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax2Percent = value;

                __has_tax2Percent = true;
            }
        }

        #endregion

        #region Field tax2_amount

        private bool __has_tax2Amount;
        private Double __fld_tax2Amount;

        public bool HasTax2Amount
        {
            get
            {
                return (__has_tax2Amount);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax2Amount = default(Double);

                __has_tax2Amount = false;
            }
        }

        [DefaultValue(0d)]
        public Double Tax2Amount
        {
            get
            {
                return (__fld_tax2Amount);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_tax2Amount = value;

                __has_tax2Amount = true;
            }
        }

        #endregion

        #region Field compound_tax

        private bool __has_compoundTax;
        private Double __fld_compoundTax;

        public bool HasCompoundTax
        {
            get
            {
                return (__has_compoundTax);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_compoundTax = default(Double);

                __has_compoundTax = false;
            }
        }

        [DefaultValue(0d)]
        public Double CompoundTax
        {
            get
            {
                return (__fld_compoundTax);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_compoundTax = value;

                __has_compoundTax = true;
            }
        }

        #endregion

        #region Field has_receipt

        private bool __has_hasReceipt;
        private Boolean __fld_hasReceipt;

        public bool HasHasReceipt
        {
            get
            {
                return (__has_hasReceipt);
            }
            set
            {
                if ((value) || (IsReadOnly()))
                {
                    throw (new InvalidOperationException());
                }

                __fld_hasReceipt = default(Boolean);

                __has_hasReceipt = false;
            }
        }

        [DefaultValue(false)]
        public Boolean HasReceipt
        {
            get
            {
                return (__fld_hasReceipt);
            }
            set
            {
                if (IsReadOnly())
                {
                    throw (new InvalidOperationException());
                }

                __fld_hasReceipt = value;

                __has_hasReceipt = true;
            }
        }

        #endregion

        public Boolean IsValid()
        {
            return (0 == GetBrokenRules(null));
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
            var count = 0;

            if ((__has_expenseId) && (!IsValidExpenseId(__fld_expenseId, onError)))
            {
                count++;
            }

            if (!(__has_staffId))
            {
                if (null != onError)
                {
                    onError(new ValidationError(TypeFields.StaffId, ResourceMessages.MissingRequiredField, TypeFields.StaffId));
                }

                count++;
            }
            else if (!IsValidStaffId(__fld_staffId, onError))
            {
                count++;
            }

            if (!(__has_categoryId))
            {
                if (null != onError)
                {
                    onError(new ValidationError(TypeFields.CategoryId, ResourceMessages.MissingRequiredField, TypeFields.CategoryId));
                }

                count++;
            }
            else if (!IsValidCategoryId(__fld_categoryId, onError))
            {
                count++;
            }

            if ((__has_projectId) && (!IsValidProjectId(__fld_projectId, onError)))
            {
                count++;
            }

            if ((__has_clientId) && (!IsValidClientId(__fld_clientId, onError)))
            {
                count++;
            }

            if ((__has_vendor) && (!IsValidVendor(__fld_vendor, onError)))
            {
                count++;
            }

            if ((__has_notes) && (!IsValidNotes(__fld_notes, onError)))
            {
                count++;
            }

            if ((__has_folder) && (!IsValidFolder(__fld_folder, onError)))
            {
                count++;
            }

            if ((__has_status) && (!IsValidStatus(__fld_status, onError)))
            {
                count++;
            }

            if ((__has_tax1Name) && (!IsValidTax1Name(__fld_tax1Name, onError)))
            {
                count++;
            }

            if ((__has_tax2Name) && (!IsValidTax2Name(__fld_tax2Name, onError)))
            {
                count++;
            }

            return (count);
        }

        public IExpense AsReadOnly()
        {
            if (_readOnly)
            {
                return (this);
            }

            var result = Clone();
            result.MakeReadOnly();
            return (result);
        }

        public bool IsReadOnly()
        {
            return (_readOnly);
        }

        public virtual void MakeReadOnly()
        {
            if (_readOnly)
            {
                return;
            }

            _readOnly = true;

            if (ReferenceEquals(this, _defaultInstance))
            {
                return;
            }
        }

        public virtual void AcceptDefaults()
        {
            __has_vendor = true;

            __has_notes = true;

            __has_status = true;

            __has_tax1Name = true;

            __has_tax2Name = true;
        }

        public virtual void Clear()
        {
            Initialize();
        }

        private static readonly string[] _fieldNamesToIx;

        private void Initialize()
        {
            __has_expenseId = false;
            __fld_expenseId = new ExpenseId(0ul);

            __has_staffId = false;
            __fld_staffId = new StaffId(0ul);

            __has_categoryId = false;
            __fld_categoryId = new CategoryId(0ul);

            __has_projectId = false;
            __fld_projectId = new ProjectId(0ul);

            __has_clientId = false;
            __fld_clientId = new ClientId(0ul);

            __has_amount = false;
            __fld_amount = 0d;

            __has_vendor = false;
            __fld_vendor = "";

            __has_date = false;
            __fld_date = default(DateTime);

            __has_notes = false;
            __fld_notes = "";

            __has_folder = false;
            __fld_folder = new FolderType("");

            __has_status = false;
            __fld_status = "";

            __has_tax1Name = false;
            __fld_tax1Name = "";

            __has_tax1Percent = false;
            __fld_tax1Percent = 0d;

            __has_tax1Amount = false;
            __fld_tax1Amount = 0d;

            __has_tax2Name = false;
            __fld_tax2Name = "";

            __has_tax2Percent = false;
            __fld_tax2Percent = 0d;

            __has_tax2Amount = false;
            __fld_tax2Amount = 0d;

            __has_compoundTax = false;
            __fld_compoundTax = 0d;

            __has_hasReceipt = false;
            __fld_hasReceipt = false;

        }

        object ICloneable.Clone()
        {
            return (Clone());
        }

        protected virtual object MemberwiseClone()
        {
            Expense copy = (Expense)base.MemberwiseClone();
            copy._readOnly = false;
            return copy;
        }

        public Expense Clone()
        {
            return ((Expense)MemberwiseClone());
        }

        public virtual void MergeFrom(IMessage other)
        {
            if (other is IExpense)
            {
                MergeFrom((IExpense)other);
                return;
            }

            throw new ArgumentException();
        }

        public void MergeFrom(IExpense other)
        {
            if (other.HasExpenseId)
            {
                ExpenseId = other.ExpenseId;
            }

            if (other.HasStaffId)
            {
                StaffId = other.StaffId;
            }

            if (other.HasCategoryId)
            {
                CategoryId = other.CategoryId;
            }

            if (other.HasProjectId)
            {
                ProjectId = other.ProjectId;
            }

            if (other.HasClientId)
            {
                ClientId = other.ClientId;
            }

            if (other.HasAmount)
            {
                Amount = other.Amount;
            }

            if (other.HasVendor)
            {
                Vendor = other.Vendor;
            }

            if (other.HasDate)
            {
                Date = other.Date;
            }

            if (other.HasNotes)
            {
                Notes = other.Notes;
            }

            if (other.HasFolder)
            {
                Folder = other.Folder;
            }

            if (other.HasStatus)
            {
                Status = other.Status;
            }

            if (other.HasTax1Name)
            {
                Tax1Name = other.Tax1Name;
            }

            if (other.HasTax1Percent)
            {
                Tax1Percent = other.Tax1Percent;
            }

            if (other.HasTax1Amount)
            {
                Tax1Amount = other.Tax1Amount;
            }

            if (other.HasTax2Name)
            {
                Tax2Name = other.Tax2Name;
            }

            if (other.HasTax2Percent)
            {
                Tax2Percent = other.Tax2Percent;
            }

            if (other.HasTax2Amount)
            {
                Tax2Amount = other.Tax2Amount;
            }

            if (other.HasCompoundTax)
            {
                CompoundTax = other.CompoundTax;
            }

            if (other.HasHasReceipt)
            {
                HasReceipt = other.HasReceipt;
            }

        }


        #region XML Serialization

        XmlSchema IXmlSerializable.GetSchema()
        {
            return (null);
        }

        public void ReadXml(XmlReader reader)
        {
            ReadXml("Expense", reader);
        }

        public void ReadXml(string localName, XmlReader reader)
        {
            reader.MoveToContent();

            if (!reader.IsStartElement(localName))
            {
                throw (new FormatException());
            }

            if (reader.MoveToFirstAttribute())
            {
                MergeFrom(reader);
            }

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
            var startDepth = reader.Depth;

            while (!reader.EOF && (reader.Depth >= startDepth))
            {
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (reader.NodeType != XmlNodeType.Element && reader.NodeType != XmlNodeType.Attribute)
                {
                    reader.Read();
                    continue;
                }

                MergeField(reader);
            }
        }

        protected virtual void MergeField(XmlReader reader)
        {
            var fieldIx = Array.BinarySearch(_fieldNamesToIx, reader.LocalName, StringComparer.Ordinal);

            var element = (reader.NodeType == XmlNodeType.Element);
            var attribute = (!element && (reader.NodeType == XmlNodeType.Attribute));

            if (!element && !attribute)
            {
                throw (new FormatException());
            }

            if (0 > fieldIx)
            {
                if (element)
                {
                    reader.ReadInnerXml();

                    return;
                }

                if (!reader.MoveToNextAttribute())
                {
                    reader.MoveToElement();
                }

                return;
            }
            
            var stringValue = new StringBuilder();

            if (attribute)
            {
                stringValue.Append(reader.Value);

                if (!reader.MoveToNextAttribute())
                {
                    reader.MoveToElement();
                }
            }

            else if (reader.IsEmptyElement)
            {
                reader.ReadStartElement();
            }

            else
            {
                 var depth = reader.Depth;

                while (reader.Read() && (reader.Depth > depth))
                {
                    while (reader.IsStartElement())
                    {
                        reader.Skip();
                    }

                    if ((reader.NodeType == XmlNodeType.Text) || (reader.NodeType == XmlNodeType.CDATA) || (reader.NodeType == XmlNodeType.Whitespace) || (reader.NodeType == XmlNodeType.SignificantWhitespace))
                    {
                        stringValue.Append(reader.Value);
                    }
                }

                reader.ReadEndElement();
            }

            switch (fieldIx)
            {
                case 0 : //amount
                    if (0 != stringValue.Length)
                    {
                        __fld_amount = TypeConverter.Instance.ParseDouble(stringValue.ToString(), null, CultureInfo.InvariantCulture);

                        __has_amount = true;
                    }
                    break;

                case 1 : //category_id
                    if (0 != stringValue.Length)
                    {
                        __fld_categoryId = new CategoryId(TypeConverter.Instance.ParseUInt64(stringValue.ToString(), null, CultureInfo.InvariantCulture));

                        __has_categoryId = true;
                    }
                    break;

                case 2 : //client_id
                    if (0 != stringValue.Length)
                    {
                        __fld_clientId = new ClientId(TypeConverter.Instance.ParseUInt64(stringValue.ToString(), null, CultureInfo.InvariantCulture));

                        __has_clientId = true;
                    }
                    break;

                case 3 : //compound_tax
                    if (0 != stringValue.Length)
                    {
                        __fld_compoundTax = TypeConverter.Instance.ParseDouble(stringValue.ToString(), null, CultureInfo.InvariantCulture);

                        __has_compoundTax = true;
                    }
                    break;

                case 4 : //date
                    if (0 != stringValue.Length)
                    {
                        __fld_date = TypeConverter.Instance.ParseDateTime(stringValue.ToString(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

                        __has_date = true;
                    }
                    break;

                case 5 : //expense_id
                    if (0 != stringValue.Length)
                    {
                        __fld_expenseId = new ExpenseId(TypeConverter.Instance.ParseUInt64(stringValue.ToString(), null, CultureInfo.InvariantCulture));

                        __has_expenseId = true;
                    }
                    break;

                case 6 : //folder
                    __fld_folder = new FolderType(stringValue.ToString());
                    __has_folder = true;
                    break;

                case 7 : //has_receipt
                    if (0 != stringValue.Length)
                    {
                        __fld_hasReceipt = TypeConverter.Instance.ParseBoolean(stringValue.ToString(), "1|0", CultureInfo.InvariantCulture);

                        __has_hasReceipt = true;
                    }
                    break;

                case 8 : //notes
                    __fld_notes = stringValue.ToString();
                    __has_notes = true;
                    break;

                case 9 : //project_id
                    if (0 != stringValue.Length)
                    {
                        __fld_projectId = new ProjectId(TypeConverter.Instance.ParseUInt64(stringValue.ToString(), null, CultureInfo.InvariantCulture));

                        __has_projectId = true;
                    }
                    break;

                case 10 : //staff_id
                    if (0 != stringValue.Length)
                    {
                        __fld_staffId = new StaffId(TypeConverter.Instance.ParseUInt64(stringValue.ToString(), null, CultureInfo.InvariantCulture));

                        __has_staffId = true;
                    }
                    break;

                case 11 : //status
                    __fld_status = stringValue.ToString();
                    __has_status = true;
                    break;

                case 12 : //tax1_amount
                    if (0 != stringValue.Length)
                    {
                        __fld_tax1Amount = TypeConverter.Instance.ParseDouble(stringValue.ToString(), null, CultureInfo.InvariantCulture);

                        __has_tax1Amount = true;
                    }
                    break;

                case 13 : //tax1_name
                    __fld_tax1Name = stringValue.ToString();
                    __has_tax1Name = true;
                    break;

                case 14 : //tax1_percent
                    if (0 != stringValue.Length)
                    {
                        __fld_tax1Percent = TypeConverter.Instance.ParseDouble(stringValue.ToString(), null, CultureInfo.InvariantCulture);

                        __has_tax1Percent = true;
                    }
                    break;

                case 15 : //tax2_amount
                    if (0 != stringValue.Length)
                    {
                        __fld_tax2Amount = TypeConverter.Instance.ParseDouble(stringValue.ToString(), null, CultureInfo.InvariantCulture);

                        __has_tax2Amount = true;
                    }
                    break;

                case 16 : //tax2_name
                    __fld_tax2Name = stringValue.ToString();
                    __has_tax2Name = true;
                    break;

                case 17 : //tax2_percent
                    if (0 != stringValue.Length)
                    {
                        __fld_tax2Percent = TypeConverter.Instance.ParseDouble(stringValue.ToString(), null, CultureInfo.InvariantCulture);

                        __has_tax2Percent = true;
                    }
                    break;

                case 18 : //vendor
                    __fld_vendor = stringValue.ToString();
                    __has_vendor = true;
                    break;

            }
        }

        public void WriteXml(XmlWriter writer)
        {
            WriteXml("Expense", writer);
        }

        public void WriteXml(string localName, XmlWriter writer)
        {
            writer.WriteStartElement(localName);

            MergeTo(writer);

            writer.WriteFullEndElement();
        }

        public virtual void MergeTo(XmlWriter writer)
        {
            if (__has_expenseId)
            {
                writer.WriteElementString("expense_id", TypeConverter.Instance.ToString(__fld_expenseId.Value, null, CultureInfo.InvariantCulture));
            }

            if (__has_staffId)
            {
                writer.WriteElementString("staff_id", TypeConverter.Instance.ToString(__fld_staffId.Value, null, CultureInfo.InvariantCulture));
            }

            if (__has_categoryId)
            {
                writer.WriteElementString("category_id", TypeConverter.Instance.ToString(__fld_categoryId.Value, null, CultureInfo.InvariantCulture));
            }

            if (__has_projectId)
            {
                writer.WriteElementString("project_id", TypeConverter.Instance.ToString(__fld_projectId.Value, null, CultureInfo.InvariantCulture));
            }

            if (__has_clientId)
            {
                writer.WriteElementString("client_id", TypeConverter.Instance.ToString(__fld_clientId.Value, null, CultureInfo.InvariantCulture));
            }

            if (__has_amount)
            {
                writer.WriteElementString("amount", TypeConverter.Instance.ToString(__fld_amount, null, CultureInfo.InvariantCulture));
            }

            if (__has_vendor)
            {
                writer.WriteElementString("vendor", __fld_vendor);
            }

            if (__has_date)
            {
                writer.WriteElementString("date", TypeConverter.Instance.ToString(__fld_date, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            }

            if (__has_notes)
            {
                writer.WriteElementString("notes", __fld_notes);
            }

            if (__has_tax1Name)
            {
                writer.WriteElementString("tax1_name", __fld_tax1Name);
            }

            if (__has_tax1Percent)
            {
                writer.WriteElementString("tax1_percent", TypeConverter.Instance.ToString(__fld_tax1Percent, null, CultureInfo.InvariantCulture));
            }

            if (__has_tax1Amount)
            {
                writer.WriteElementString("tax1_amount", TypeConverter.Instance.ToString(__fld_tax1Amount, null, CultureInfo.InvariantCulture));
            }

            if (__has_tax2Name)
            {
                writer.WriteElementString("tax2_name", __fld_tax2Name);
            }

            if (__has_tax2Percent)
            {
                writer.WriteElementString("tax2_percent", TypeConverter.Instance.ToString(__fld_tax2Percent, null, CultureInfo.InvariantCulture));
            }

            if (__has_tax2Amount)
            {
                writer.WriteElementString("tax2_amount", TypeConverter.Instance.ToString(__fld_tax2Amount, null, CultureInfo.InvariantCulture));
            }

            if (__has_compoundTax)
            {
                writer.WriteElementString("compound_tax", TypeConverter.Instance.ToString(__fld_compoundTax, null, CultureInfo.InvariantCulture));
            }

            if (__has_hasReceipt)
            {
                writer.WriteElementString("has_receipt", TypeConverter.Instance.ToString(__fld_hasReceipt, "1|0", CultureInfo.InvariantCulture));
            }

        }

        #endregion
    }
}

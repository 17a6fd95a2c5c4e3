#region Imports

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NClassify.Library;
using TypeConverter = NClassify.Library.TypeConverter;

#endregion

namespace Zensario.Library.Model
{
    [GeneratedCode("NClassify.Generator", "0.1")]
    [DebuggerNonUserCode()]
    [XmlType("Project")]
    // ReSharper disable InconsistentNaming
    public class Project : IProject, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
    // ReSharper restore InconsistentNaming 
    {
        [GeneratedCode("NClassify.Generator", "0.1")]
        public enum TypeFields
        {
            ProjectId = 1,
            Name = 2,
            BillMethod = 3,
            Description = 4,
            ClientId = 10,
            Rate = 11,
            HourBudget = 12,
            Tasks = 20,
            Staff = 21,
        }

        private static readonly Project _defaultInstance;
        
        // ReSharper disable InconsistentNaming
        public static Project DefaultInstance
        // ReSharper restore InconsistentNaming
        {
            get { return _defaultInstance; }
        }

        static Project()
        {
            _defaultInstance = new Project(false);
            _defaultInstance.Clear();
            _defaultInstance.MakeReadOnly();
        }

        private bool _readOnly;
        private bool __has_projectId;
        private ProjectId __fld_projectId;
        private bool __has_name;
        private string __fld_name;
        private bool __has_billMethod;
        private string __fld_billMethod;
        private static readonly string[] __in_billMethod = new String[] { "task-rate", "flat-rate", "project-rate", "staff-rate" };
        private bool __has_description;
        private string __fld_description;
        private bool __has_clientId;
        private ClientId __fld_clientId;
        private bool __has_rate;
        private Double __fld_rate;
        private bool __has_hourBudget;
        private Double __fld_hourBudget;
        private bool __has_tasks;
        private ProjectTasks __fld_tasks;
        private bool __has_staff;
        private ProjectStaffList __fld_staff;

        protected Project(bool initialize)
        {
            if (initialize) 
            {
                Initialize();
            }
        }

        public Project()
            : this(true)
        {
        }

        public Project(IProject copyFrom)
            : this(true)
        {
            MergeFrom(copyFrom);
        }

        public static bool IsValidProjectId(ProjectId value, Action<ValidationError> onError)
        {
            if (! value.IsValid()) 
            {
                if (onError == null)
                {
                    return false;
                }
                var errors = new List<ValidationError>();
                value.GetBrokenRules(errors.Add);
                onError(
                    new ValidationError(TypeFields.ProjectId, errors));
                return false;
            }
            return true;
        }

        public static bool IsValidName(String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value)) {
                if (onError != null)
                {
                    onError(
                            new ValidationError(TypeFields.Name, ResourceMessages.MustNotBeNull,
                                                TypeFields.Name));
                }
                return false;
            }
            return true;
        }

        public static bool IsValidBillMethod(String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value)) {
                if (onError != null)
                {
                    onError(
                            new ValidationError(TypeFields.BillMethod, ResourceMessages.MustNotBeNull,
                                                TypeFields.BillMethod));
                }
                return false;
            }
            if( Array.IndexOf(__in_billMethod, value) < 0) {
                if (onError != null)
                {
                    onError(new ValidationError
                            (TypeFields.BillMethod,
                             ResourceMessages.MustBeOneOf, TypeFields.BillMethod,
                             string.Join(", ", __in_billMethod)));
                }
                return false;
            }
            return true;
        }

        public static bool IsValidDescription(String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value)) {
                if (onError != null)
                {
                    onError(
                            new ValidationError(TypeFields.Description, ResourceMessages.MustNotBeNull,
                                                TypeFields.Description));
                }
                return false;
            }
            return true;
        }

        public static bool IsValidClientId(ClientId value, Action<ValidationError> onError)
        {
            if (! value.IsValid()) 
            {
                if (onError == null)
                {
                    return false;
                }
                var errors = new List<ValidationError>();
                value.GetBrokenRules(errors.Add);
                onError(
                    new ValidationError(TypeFields.ClientId, errors));
                return false;
            }
            return true;
        }

        public static bool IsValidTasks(ProjectTasks value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value)) {
                if (onError != null)
                {
                    onError(new ValidationError
                            (TypeFields.Tasks, ResourceMessages.MustNotBeNull, TypeFields.Tasks));
                }
                return false;
            }
            if (! value.IsValid()) 
            {
                if (onError == null)
                {
                    return false;
                }
                var errors = new List<ValidationError>();
                value.GetBrokenRules(errors.Add);
                onError(
                    new ValidationError(TypeFields.Tasks, errors));
                return false;
            }
            return true;
        }

        public static bool IsValidStaff(ProjectStaffList value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value)) {
                if (onError != null)
                {
                    onError(new ValidationError
                            (TypeFields.Staff, ResourceMessages.MustNotBeNull, TypeFields.Staff));
                }
                return false;
            }
            if (! value.IsValid()) 
            {
                if (onError == null)
                {
                    return false;
                }
                var errors = new List<ValidationError>();
                value.GetBrokenRules(errors.Add);
                onError(
                    new ValidationError(TypeFields.Staff, errors));
                return false;
            }
            return true;
        }

        public bool HasProjectId
        {
            get { return __has_projectId; }
            set { 
                if (value || IsReadOnly()) 
                {
                    throw new InvalidOperationException();
                }
                __fld_projectId = new ProjectId(0);
                __has_projectId = false;
            }
        }

        public ProjectId ProjectId 
        {
            get { return __fld_projectId; }
            set { 
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_projectId = value;
                __has_projectId = true;
            }
        }

        public bool HasName
        {
            get { return __has_name; }
            set { 
                if (value || IsReadOnly()) 
                {
                    throw new InvalidOperationException();
                }
                __fld_name = "";
                __has_name = false;
            }
        }

        public String Name 
        {
            get { return __fld_name; }
            set { 
                if (value == null) {
					throw new ArgumentNullException("Name");
				}
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_name = value;
                __has_name = true;
            }
        }

        public bool HasBillMethod
        {
            get { return __has_billMethod; }
            set { 
                if (value || IsReadOnly()) 
                {
                    throw new InvalidOperationException();
                }
                __fld_billMethod = "project-rate";
                __has_billMethod = false;
            }
        }

        public String BillMethod 
        {
            get { return __fld_billMethod; }
            set { 
                if (value == null) {
					throw new ArgumentNullException("BillMethod");
				}
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_billMethod = value;
                __has_billMethod = true;
            }
        }

        public bool HasDescription
        {
            get { return __has_description; }
            set { 
                if (value || IsReadOnly()) 
                {
                    throw new InvalidOperationException();
                }
                __fld_description = "";
                __has_description = false;
            }
        }

        public String Description 
        {
            get { return __fld_description; }
            set { 
                if (value == null) {
					throw new ArgumentNullException("Description");
				}
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_description = value;
                __has_description = true;
            }
        }

        public bool HasClientId
        {
            get { return __has_clientId; }
            set { 
                if (value || IsReadOnly()) 
                {
                    throw new InvalidOperationException();
                }
                __fld_clientId = new ClientId(0);
                __has_clientId = false;
            }
        }

        public ClientId ClientId 
        {
            get { return __fld_clientId; }
            set { 
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_clientId = value;
                __has_clientId = true;
            }
        }

        public bool HasRate
        {
            get { return __has_rate; }
            set { 
                if (value || IsReadOnly()) 
                {
                    throw new InvalidOperationException();
                }
                __fld_rate = 0;
                __has_rate = false;
            }
        }

        [DefaultValue(0d)]
        public double Rate 
        {
            get { return __fld_rate; }
            set { 
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_rate = value;
                __has_rate = true;
            }
        }

        public bool HasHourBudget
        {
            get { return __has_hourBudget; }
            set { 
                if (value || IsReadOnly()) 
                {
                    throw new InvalidOperationException();
                }
                __fld_hourBudget = 0;
                __has_hourBudget = false;
            }
        }

        [DefaultValue(0d)]
        public double HourBudget 
        {
            get { return __fld_hourBudget; }
            set { 
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_hourBudget = value;
                __has_hourBudget = true;
            }
        }

        public bool HasTasks
        {
            get { return __has_tasks; }
            set { 
                if (value || IsReadOnly()) 
                {
                    throw new InvalidOperationException();
                }
                __fld_tasks = ProjectTasks.DefaultInstance;
                __has_tasks = false;
            }
        }

        public ProjectTasks Tasks 
        {
            get { return __fld_tasks; }
            set { 
                if (value == null) {
					throw new ArgumentNullException("Tasks");
				}
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_tasks = value;
                __has_tasks = true;
            }
        }

        public bool HasStaff
        {
            get { return __has_staff; }
            set { 
                if (value || IsReadOnly()) 
                {
                    throw new InvalidOperationException();
                }
                __fld_staff = ProjectStaffList.DefaultInstance;
                __has_staff = false;
            }
        }

        public ProjectStaffList Staff 
        {
            get { return __fld_staff; }
            set { 
                if (value == null) {
					throw new ArgumentNullException("Staff");
				}
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_staff = value;
                __has_staff = true;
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

        public virtual int GetBrokenRules(Action<ValidationError> onError)
        {
            var errCount = 0;
            if (__has_projectId && ! IsValidProjectId(__fld_projectId, onError))
            {
                errCount++;
            }
            if( ! __has_name ) {
                if (onError != null)
                {
                    onError(
                        new ValidationError(TypeFields.Name,
                                            ResourceMessages.MissingRequiredField, TypeFields.Name));
                }
                errCount++;
            }
            if( ! __has_billMethod ) {
                if (onError != null)
                {
                    onError(
                        new ValidationError(TypeFields.BillMethod,
                                            ResourceMessages.MissingRequiredField, TypeFields.BillMethod));
                }
                errCount++;
            }
            else if (!IsValidBillMethod(__fld_billMethod, onError)) {
                errCount++;
            }
            if (__has_description && !IsValidDescription(__fld_description, onError)) {
                errCount++;
            }
            if (__has_clientId && ! IsValidClientId(__fld_clientId, onError))
            {
                errCount++;
            }
            if (__has_tasks && !IsValidTasks(__fld_tasks, onError)) {
                errCount++;
            }
            if (__has_staff && !IsValidStaff(__fld_staff, onError)) {
                errCount++;
            }
            return errCount;
        }

        public IProject AsReadOnly() 
        {
            if (_readOnly)
            {
                return this;
            }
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
            if( _readOnly ) {
                return;
            }
            _readOnly = true;
            if (ReferenceEquals(this, _defaultInstance)) {
                return;
            }
            __fld_tasks.MakeReadOnly();
            __fld_staff.MakeReadOnly();
        }

        public virtual void AcceptDefaults() 
        {
            __has_name = true;
            __has_billMethod = true;
            __has_description = true;
            __has_tasks = true;
            __has_staff = true;
        }

        public virtual void Clear()
        {
            Initialize();
        }

        private void Initialize()
        {
            __has_projectId = false;
            __fld_projectId = new ProjectId(0);
            __has_name = false;
            __fld_name = "";
            __has_billMethod = false;
            __fld_billMethod = "project-rate";
            __has_description = false;
            __fld_description = "";
            __has_clientId = false;
            __fld_clientId = new ClientId(0);
            __has_rate = false;
            __fld_rate = 0;
            __has_hourBudget = false;
            __fld_hourBudget = 0;
            __has_tasks = false;
            __fld_tasks = ProjectTasks.DefaultInstance;
            __has_staff = false;
            __fld_staff = ProjectStaffList.DefaultInstance;
        }

        object ICloneable.Clone() 
        {
            return Clone();
        }

        protected virtual object MemberwiseClone()
        {
            Project clone = (Project) base.MemberwiseClone();
            clone._readOnly = false;
            clone.__fld_tasks = clone.__fld_tasks.Clone();
            clone.__fld_staff = clone.__fld_staff.Clone();
            return clone;
        }

        public Project Clone()
        {
            return (Project) MemberwiseClone();
        }

        public virtual void MergeFrom(IMessage other)
        {
            if (other is IProject)
            {
                MergeFrom((IProject)other);
            } else {
                throw new ArgumentException();
            }
        }

        public void MergeFrom(IProject other)
        {
            if (other.HasProjectId) {
                ProjectId = other.ProjectId;
            }
            if (other.HasName) {
                Name = other.Name;
            }
            if (other.HasBillMethod) {
                BillMethod = other.BillMethod;
            }
            if (other.HasDescription) {
                Description = other.Description;
            }
            if (other.HasClientId) {
                ClientId = other.ClientId;
            }
            if (other.HasRate) {
                Rate = other.Rate;
            }
            if (other.HasHourBudget) {
                HourBudget = other.HourBudget;
            }
            if (other.HasTasks) {
                Tasks = other.Tasks.Clone();
            }
            if (other.HasStaff) {
                Staff = other.Staff.Clone();
            }
        }

        XmlSchema IXmlSerializable.GetSchema()
        {
            return (null);
        }

        public void ReadXml(XmlReader reader)
        {
            ReadXml("Project", reader);
        }

        public void ReadXml(string localName, XmlReader reader)
        {
            reader.MoveToContent();
            if (!reader.IsStartElement(localName)) {
                throw new FormatException();
            }
            if (reader.MoveToFirstAttribute()) {
                MergeFrom(reader);
            }
            bool empty = reader.IsEmptyElement;
            reader.ReadStartElement(localName);
            if (!empty) {
                MergeFrom(reader);
                reader.ReadEndElement();
            }
        }

        public void MergeFrom(XmlReader reader)
        {
            var startDepth = reader.Depth;
            while( ! reader.EOF ) {
                if( reader.Depth < startDepth ) {
                    break;
                }
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (reader.NodeType != XmlNodeType.Element &&
                    reader.NodeType != XmlNodeType.Attribute)
                {
                    reader.Read();
                    continue;
                }
                MergeField(reader);
            }
        }

        private static readonly string[] _fieldNamesToIx = new String[] { "bill_method", "client_id", "description", "hour_budget", "name", "project_id", "rate", "staff", "tasks" };
        private static readonly bool[] _isMessageFldIx = new Boolean[] { false, false, false, false, false, false, false, true, true };
        
        protected virtual void MergeField(XmlReader reader)
        {
            var fldIx = Array.BinarySearch(_fieldNamesToIx, reader.LocalName, StringComparer.Ordinal);
            var isAttribute = reader.NodeType == XmlNodeType.Attribute;
            var isElement = reader.NodeType == XmlNodeType.Element;
            if( ! isElement && ! isAttribute ) {
                throw new FormatException();
            }
            if( fldIx < 0 ) {
                if( isElement ) {
                    reader.ReadInnerXml();
                } else {
                    if (! reader.MoveToNextAttribute())
                    {
                        reader.MoveToElement();
                    }
                }
                return;
            }
            if( _isMessageFldIx[fldIx] )
            {
                if( ! isElement ) {
                    throw new FormatException();
                }
                switch( fldIx ) {
                    case 7: {
                        var staff = __fld_staff;
                        if( staff.IsReadOnly() ) {
                            staff = !ReferenceEquals(staff, ProjectStaffList.DefaultInstance) ? new ProjectStaffList(__fld_staff) : new ProjectStaffList();
                        }
                        staff.ReadXml(reader.LocalName, reader);
                        __fld_staff = staff;
						__has_staff = true;
						break;
                    }
                    case 8: {
                        var tasks = __fld_tasks;
                        if( tasks.IsReadOnly() ) {
                            tasks = !ReferenceEquals(tasks, ProjectTasks.DefaultInstance) ? new ProjectTasks(__fld_tasks) : new ProjectTasks();
                        }
                        tasks.ReadXml(reader.LocalName, reader);
                        __fld_tasks = tasks;
						__has_tasks = true;
						break;
                    }
                    default:
                        break;
                }
                return;
            }
            var buffer = new StringBuilder();
            if (isAttribute)
            {
                buffer.Append(reader.Value);
                if (! reader.MoveToNextAttribute())
                {
                    reader.MoveToElement();
                }
            } else {
                if (reader.IsEmptyElement)
                {
                    reader.ReadStartElement();
                }
                else
                {
                    var startDepth = reader.Depth;
                    // ReSharper disable ConditionIsAlwaysTrueOrFalse
                    while (reader.Read() && reader.Depth > startDepth)
                        // ReSharper restore ConditionIsAlwaysTrueOrFalse
                    {
                        if (reader.IsStartElement())
                        {
                            reader.Skip();
                            continue;
                        }
                        if ((1 << (int) reader.NodeType &
                             ((1 << (int) XmlNodeType.Text) | (1 << (int) XmlNodeType.CDATA) |
                              (1 << (int) XmlNodeType.Whitespace) | (1 << (int) XmlNodeType.SignificantWhitespace))) !=
                            0)
                        {
                            buffer.Append(reader.Value);
                        }
                    }
                    reader.ReadEndElement();
                }
            }
            switch (fldIx)
            {
                case 0:
                    {
                        __fld_billMethod = buffer.ToString();
                        __has_billMethod = true;
                        break;
                    }
                case 1:
                    {
                        if (buffer.Length > 0)
                        {
                            __fld_clientId = new ClientId(TypeConverter.Instance.ParseUInt64(buffer.ToString(), null, CultureInfo.InvariantCulture));
                            __has_clientId = true;
                        }
                        break;
                    }
                case 2:
                    {
                        __fld_description = buffer.ToString();
                        __has_description = true;
                        break;
                    }
                case 3:
                    {
                        if (buffer.Length > 0)
                        {
                            __fld_hourBudget = TypeConverter.Instance.ParseDouble(buffer.ToString(), null, CultureInfo.InvariantCulture);
                            __has_hourBudget = true;
                        }
                        break;
                    }
                case 4:
                    {
                        __fld_name = buffer.ToString();
                        __has_name = true;
                        break;
                    }
                case 5:
                    {
                        if (buffer.Length > 0)
                        {
                            __fld_projectId = new ProjectId(TypeConverter.Instance.ParseUInt64(buffer.ToString(), null, CultureInfo.InvariantCulture));
                            __has_projectId = true;
                        }
                        break;
                    }
                case 6:
                    {
                        if (buffer.Length > 0)
                        {
                            __fld_rate = TypeConverter.Instance.ParseDouble(buffer.ToString(), null, CultureInfo.InvariantCulture);
                            __has_rate = true;
                        }
                        break;
                    }
            }
        }


        public void WriteXml(XmlWriter writer)
        {
            WriteXml("Project", writer);
        }

        public void WriteXml(string localName, XmlWriter writer)
        {
            writer.WriteStartElement(localName);
            MergeTo(writer);
            writer.WriteFullEndElement();
        }

        public virtual void MergeTo(XmlWriter writer)
        {
            if (__has_projectId) {
                writer.WriteElementString("project_id", TypeConverter.Instance.ToString(__fld_projectId.Value, null, CultureInfo.InvariantCulture));
            }
            if (__has_name) {
                writer.WriteElementString("name", __fld_name);
            }
            if (__has_billMethod) {
                writer.WriteElementString("bill_method", __fld_billMethod);
            }
            if (__has_description) {
                writer.WriteElementString("description", __fld_description);
            }
            if (__has_clientId) {
                writer.WriteElementString("client_id", TypeConverter.Instance.ToString(__fld_clientId.Value, null, CultureInfo.InvariantCulture));
            }
            if (__has_rate) {
                writer.WriteElementString("rate", TypeConverter.Instance.ToString(__fld_rate, null, CultureInfo.InvariantCulture));
            }
            if (__has_hourBudget) {
                writer.WriteElementString("hour_budget", TypeConverter.Instance.ToString(__fld_hourBudget, null, CultureInfo.InvariantCulture));
            }
            if (__has_tasks) {
                __fld_tasks.WriteXml("tasks", writer);
            }
            if (__has_staff) {
                __fld_staff.WriteXml("staff", writer);
            }
		}
    }
}

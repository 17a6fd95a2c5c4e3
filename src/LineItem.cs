using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using NClassify.Library;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using TypeConverter = NClassify.Library.TypeConverter;


namespace Zensario.Library.Model
{
    [DebuggerNonUserCode, XmlTypeAttribute("LineItem"), GeneratedCode("NClassify.Generator", "0.1")]
    public class LineItem : ILineItem, IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
    {
        #region Static Methods

        [GeneratedCode("NClassify.Generator", "0.1")]
        public enum TypeFields
        {
            LineId = 1,
            Name = 2,
            Description = 3,
            UnitCost = 4,
            Quantity = 5,
            Amount = 6,
            Tax1Name = 7,
            Tax2Name = 8,
            Tax1Percent = 9,
            Tax2Percent = 10,
            Type = 11,
        }

        public static bool IsValidLineId(Zensario.Library.Model.LineId value, Action<ValidationError> onError)
        {
            if (!value.IsValid())
            {
                if (onError != null)
                {
                    var errors = new List<ValidationError>();
                    value.GetBrokenRules(errors.Add);
                    
                    onError(new ValidationError(LineItem.TypeFields.LineId, errors));
                }

                return false;
            }

            return true;
        }

        public static bool IsValidName(System.String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value))
            {
                if (onError != null)
                {
                    onError(new ValidationError(TypeFields.Name, ResourceMessages.MustNotBeNull, TypeFields.Name));
                }
                
                return false;
            }
            
            return true;
        }

        public static bool IsValidDescription(System.String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value))
            {
                if (onError != null)
                {
                    onError(new ValidationError(TypeFields.Description, ResourceMessages.MustNotBeNull, TypeFields.Description));
                }
                
                return false;
            }
            
            return true;
        }

        public static bool IsValidUnitCost(System.Double value, Action<ValidationError> onError)
        {
            if (value.CompareTo(System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture)) < 0)
            {
                if (onError != null)
                {
                    onError(new ValidationError(TypeFields.UnitCost, ResourceMessages.MustBeGreaterThan, TypeFields.UnitCost, System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture)));
                }

                return false;
            }

            return true;
        }

        public static bool IsValidQuantity(System.Double value, Action<ValidationError> onError)
        {
            if (value.CompareTo(System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture)) < 0)
            {
                if (onError != null)
                {
                    onError(new ValidationError(TypeFields.Quantity, ResourceMessages.MustBeGreaterThan, TypeFields.Quantity, System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture)));
                }

                return false;
            }

            return true;
        }

        public static bool IsValidTax1Name(System.String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value))
            {
                if (onError != null)
                {
                    onError(new ValidationError(TypeFields.Tax1Name, ResourceMessages.MustNotBeNull, TypeFields.Tax1Name));
                }
                
                return false;
            }
            
            return true;
        }

        public static bool IsValidTax2Name(System.String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value))
            {
                if (onError != null)
                {
                    onError(new ValidationError(TypeFields.Tax2Name, ResourceMessages.MustNotBeNull, TypeFields.Tax2Name));
                }
                
                return false;
            }
            
            return true;
        }

        public static bool IsValidType(System.String value, Action<ValidationError> onError)
        {
            if (ReferenceEquals(null, value))
            {
                if (onError != null)
                {
                    onError(new ValidationError(TypeFields.Type, ResourceMessages.MustNotBeNull, TypeFields.Type));
                }
                
                return false;
            }
            
            return true;
        }

        #endregion

        #region Default Instance


        private static readonly LineItem _defaultInstance;
        private static readonly string[] _fieldNamesToIx;
        public static LineItem DefaultInstance
        {
            get
            {
                return _defaultInstance;
            }
        }

        static LineItem()
        {
            _defaultInstance = new LineItem(false);
            _fieldNamesToIx = new String[]
                             {
                                 "amount",
                                 "description",
                                 "line_id",
                                 "name",
                                 "quantity",
                                 "tax1_name",
                                 "tax1_percent",
                                 "tax2_name",
                                 "tax2_percent",
                                 "type",
                                 "unit_cost",
                             };
            
            _defaultInstance.Clear();
            _defaultInstance.MakeReadOnly();
        }

        #endregion

        #region Constructors


        protected LineItem(bool initialize)
        {
            if (initialize)
            {
                Initialize();
            }
        }

        public LineItem()
            : this(true)
        {
            
        }

        public LineItem(ILineItem copyFrom)
            : this(true)
        {
            MergeFrom(copyFrom);
        }

        #endregion

        #region Private Fields


        private bool _readOnly;
        
        private bool __has_lineId;
        private Zensario.Library.Model.LineId __fld_lineId;
        private bool __has_name;
        private System.String __fld_name;
        private bool __has_description;
        private System.String __fld_description;
        private bool __has_unitCost;
        private System.Double __fld_unitCost;
        private bool __has_quantity;
        private System.Double __fld_quantity;
        private bool __has_amount;
        private System.Double __fld_amount;
        private bool __has_tax1Name;
        private System.String __fld_tax1Name;
        private bool __has_tax2Name;
        private System.String __fld_tax2Name;
        private bool __has_tax1Percent;
        private System.Double __fld_tax1Percent;
        private bool __has_tax2Percent;
        private System.Double __fld_tax2Percent;
        private bool __has_type;
        private System.String __fld_type;

        #endregion

        #region Public Properties

        
        public bool HasLineId
        {
            get
            {
                return __has_lineId;
            }
            set
            {
                if (value || IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_lineId = new global::Zensario.Library.Model.LineId(0UL);
                __has_lineId = false;
            }
        }

        public global::Zensario.Library.Model.LineId LineId
        {
            get
            {
                return __fld_lineId;
            }
            set
            {
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_lineId = value;
                __has_lineId = true;
            }
        }
        
        public bool HasName
        {
            get
            {
                return __has_name;
            }
            set
            {
                if (value || IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_name = "";
                __has_name = false;
            }
        }

        public System.String Name
        {
            get
            {
                return __fld_name;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("Name");
                }
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_name = value;
                __has_name = true;
            }
        }
        
        public bool HasDescription
        {
            get
            {
                return __has_description;
            }
            set
            {
                if (value || IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_description = "";
                __has_description = false;
            }
        }

        public System.String Description
        {
            get
            {
                return __fld_description;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("Description");
                }
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_description = value;
                __has_description = true;
            }
        }
        
        public bool HasUnitCost
        {
            get
            {
                return __has_unitCost;
            }
            set
            {
                if (value || IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_unitCost = System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture);
                __has_unitCost = false;
            }
        }

        [DefaultValue(typeof(System.Double), "0")]
        public System.Double UnitCost
        {
            get
            {
                return __fld_unitCost;
            }
            set
            {
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_unitCost = value;
                __has_unitCost = true;
            }
        }
        
        public bool HasQuantity
        {
            get
            {
                return __has_quantity;
            }
            set
            {
                if (value || IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_quantity = System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture);
                __has_quantity = false;
            }
        }

        [DefaultValue(typeof(System.Double), "0")]
        public System.Double Quantity
        {
            get
            {
                return __fld_quantity;
            }
            set
            {
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_quantity = value;
                __has_quantity = true;
            }
        }
        
        public bool HasAmount
        {
            get
            {
                return __has_amount;
            }
        }

        [DefaultValue(typeof(System.Double), "0")]
        public System.Double Amount
        {
            get
            {
                return __fld_amount;
            }
            private set
            {
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_amount = value;
                __has_amount = true;
            }
        }
        
        public bool HasTax1Name
        {
            get
            {
                return __has_tax1Name;
            }
            set
            {
                if (value || IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_tax1Name = "";
                __has_tax1Name = false;
            }
        }

        public System.String Tax1Name
        {
            get
            {
                return __fld_tax1Name;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("Tax1Name");
                }
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_tax1Name = value;
                __has_tax1Name = true;
            }
        }
        
        public bool HasTax2Name
        {
            get
            {
                return __has_tax2Name;
            }
            set
            {
                if (value || IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_tax2Name = "";
                __has_tax2Name = false;
            }
        }

        public System.String Tax2Name
        {
            get
            {
                return __fld_tax2Name;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("Tax2Name");
                }
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_tax2Name = value;
                __has_tax2Name = true;
            }
        }
        
        public bool HasTax1Percent
        {
            get
            {
                return __has_tax1Percent;
            }
            set
            {
                if (value || IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_tax1Percent = System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture);
                __has_tax1Percent = false;
            }
        }

        [DefaultValue(typeof(System.Double), "0")]
        public System.Double Tax1Percent
        {
            get
            {
                return __fld_tax1Percent;
            }
            set
            {
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_tax1Percent = value;
                __has_tax1Percent = true;
            }
        }
        
        public bool HasTax2Percent
        {
            get
            {
                return __has_tax2Percent;
            }
            set
            {
                if (value || IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_tax2Percent = System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture);
                __has_tax2Percent = false;
            }
        }

        [DefaultValue(typeof(System.Double), "0")]
        public System.Double Tax2Percent
        {
            get
            {
                return __fld_tax2Percent;
            }
            set
            {
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_tax2Percent = value;
                __has_tax2Percent = true;
            }
        }
        
        public bool HasType
        {
            get
            {
                return __has_type;
            }
            set
            {
                if (value || IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_type = "Item";
                __has_type = false;
            }
        }

        public System.String Type
        {
            get
            {
                return __fld_type;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("Type");
                }
                if (IsReadOnly())
                {
                    throw new InvalidOperationException();
                }
                __fld_type = value;
                __has_type = true;
            }
        }

        #endregion

        #region Validation Methods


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
            int result = 0;
            if (__has_lineId && !IsValidLineId(__fld_lineId, onError))
            {
                ++result;
            }
            if (__has_name && !IsValidName(__fld_name, onError))
            {
                ++result;
            }
            if (__has_description && !IsValidDescription(__fld_description, onError))
            {
                ++result;
            }
            if (__has_unitCost && !IsValidUnitCost(__fld_unitCost, onError))
            {
                ++result;
            }
            if (__has_quantity && !IsValidQuantity(__fld_quantity, onError))
            {
                ++result;
            }
            if (__has_tax1Name && !IsValidTax1Name(__fld_tax1Name, onError))
            {
                ++result;
            }
            if (__has_tax2Name && !IsValidTax2Name(__fld_tax2Name, onError))
            {
                ++result;
            }
            if (__has_type && !IsValidType(__fld_type, onError))
            {
                ++result;
            }
            return result;
        }

        #endregion

        #region IBuilder operations

  
        public Zensario.Library.Model.ILineItem AsReadOnly()
        {
            if (_readOnly)
            {
                return this;
            }
            var clone = this.Clone();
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
            {
                return;
            }

            _readOnly = true;
        }

        public virtual void AcceptDefaults()
        {
            __has_name = true;
            __has_description = true;
            __has_tax1Name = true;
            __has_tax2Name = true;
            __has_type = true;
        }

        public virtual void Clear()
        {
            Initialize();
        }

        private void Initialize()
        {
            __has_lineId = false;
            __fld_lineId = new global::Zensario.Library.Model.LineId(0UL);
            __has_name = false;
            __fld_name = "";
            __has_description = false;
            __fld_description = "";
            __has_unitCost = false;
            __fld_unitCost = System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture);
            __has_quantity = false;
            __fld_quantity = System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture);
            __has_amount = false;
            __fld_amount = System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture);
            __has_tax1Name = false;
            __fld_tax1Name = "";
            __has_tax2Name = false;
            __fld_tax2Name = "";
            __has_tax1Percent = false;
            __fld_tax1Percent = System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture);
            __has_tax2Percent = false;
            __fld_tax2Percent = System.Double.Parse("0", System.Globalization.CultureInfo.InvariantCulture);
            __has_type = false;
            __fld_type = "Item";
        }
        #endregion

        #region ICloneable operations

        object ICloneable.Clone()
        {
            return Clone();
        }
        
        protected virtual object MemberwiseClone()
        {
            var result = (LineItem) base.MemberwiseClone();
            result._readOnly = false;
            return result;
        }

        public LineItem Clone()
        {
            return (LineItem) MemberwiseClone();
        }
        #endregion

        #region IMessage operations


        public virtual void MergeFrom(IMessage other)
        {
            if(other is ILineItem)
            {
               MergeFrom((ILineItem)other);
               return;
            }
            throw new ArgumentException();
        }

        public void MergeFrom(ILineItem other)
        {
            if (other.HasLineId)
            {
               this.LineId = other.LineId;
            }
            if (other.HasName)
            {
                Name = other.Name;
            }
            if (other.HasDescription)
            {
                Description = other.Description;
            }
            if (other.HasUnitCost)
            {
                UnitCost = other.UnitCost;
            }
            if (other.HasQuantity)
            {
                Quantity = other.Quantity;
            }
            if (other.HasAmount)
            {
                Amount = other.Amount;
            }
            if (other.HasTax1Name)
            {
                Tax1Name = other.Tax1Name;
            }
            if (other.HasTax2Name)
            {
                Tax2Name = other.Tax2Name;
            }
            if (other.HasTax1Percent)
            {
                Tax1Percent = other.Tax1Percent;
            }
            if (other.HasTax2Percent)
            {
                Tax2Percent = other.Tax2Percent;
            }
            if (other.HasType)
            {
                Type = other.Type;
            }
        }
        #endregion

        #region IXmlSerializable operations

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null; // reserved, per xmlserialization docs
        }

        public void ReadXml(XmlReader reader)
        {
            ReadXml("LineItem", reader);
        }

        public void ReadXml(string localName, XmlReader reader)
        {
            reader.MoveToContent();
            if (!reader.IsStartElement(localName))
            {
                throw new FormatException();
            }

            if (reader.MoveToFirstAttribute())
            {
                MergeFrom(reader);
            }

            var isEmptyElement = reader.IsEmptyElement;
            reader.ReadStartElement(localName);
            if (isEmptyElement)
            {
                return;
            }

            MergeFrom(reader);
            reader.ReadEndElement();
        }

        public void MergeFrom(XmlReader reader)
        {
            var topDepth = reader.Depth;
            while (!reader.EOF && reader.Depth >= topDepth)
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
            var fieldIx = System.Array.BinarySearch(_fieldNamesToIx, reader.LocalName, System.StringComparer.Ordinal);
            var isElement = reader.NodeType == XmlNodeType.Element;
            var isAttribute = !isElement && reader.NodeType == XmlNodeType.Attribute;
            if (!isElement && !isAttribute)
            {
                throw new FormatException();
            }

            if (fieldIx < 0)
            {
                if (isElement)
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

            var value = new StringBuilder();
            if (isAttribute)
            {
                value.Append(reader.Value);
                if (!reader.MoveToNextAttribute())
                {
                    reader.MoveToElement();
                }
            }
            else
            {
                if (reader.IsEmptyElement)
                {
                    reader.ReadStartElement();
                }
                else
                {
                    var valueDepth = reader.Depth;
                    var hasNode = reader.Read() && reader.Depth > valueDepth;
                    while (hasNode)
                    {
                        if (reader.IsStartElement())
                        {
                            reader.Skip();
                            continue;
                        }
                        if (
                            reader.NodeType == XmlNodeType.Text | reader.NodeType == XmlNodeType.CDATA |
                            reader.NodeType == XmlNodeType.SignificantWhitespace |
                            reader.NodeType == XmlNodeType.Whitespace)
                        {
                            value.Append(reader.Value);
                        }
                        hasNode = reader.Read() && reader.Depth > valueDepth;
                    }
                    reader.ReadEndElement();
                }
            }

            switch (fieldIx)
            {
                case 0:
                    if (value.Length > 0)
                    {
                        __fld_amount = TypeConverter.Instance.ParseDouble(value.ToString(), null, System.Globalization.CultureInfo.InvariantCulture);
                        __has_amount = true;
                        return;
                    }
                    break;
                case 1:
                    __fld_description = value.ToString();
                    __has_description = true;
                    return;
                case 2:
                    if (value.Length > 0)
                    {
                        __fld_lineId = new LineId(TypeConverter.Instance.ParseUInt64(value.ToString(), null, System.Globalization.CultureInfo.InvariantCulture));
                        __has_lineId = true;
                        return;
                    }
                    break;
                case 3:
                    __fld_name = value.ToString();
                    __has_name = true;
                    return;
                case 4:
                    if (value.Length > 0)
                    {
                        __fld_quantity = TypeConverter.Instance.ParseDouble(value.ToString(), null, System.Globalization.CultureInfo.InvariantCulture);
                        __has_quantity = true;
                        return;
                    }
                    break;
                case 5:
                    __fld_tax1Name = value.ToString();
                    __has_tax1Name = true;
                    return;
                case 6:
                    if (value.Length > 0)
                    {
                        __fld_tax1Percent = TypeConverter.Instance.ParseDouble(value.ToString(), null, System.Globalization.CultureInfo.InvariantCulture);
                        __has_tax1Percent = true;
                        return;
                    }
                    break;
                case 7:
                    __fld_tax2Name = value.ToString();
                    __has_tax2Name = true;
                    return;
                case 8:
                    if (value.Length > 0)
                    {
                        __fld_tax2Percent = TypeConverter.Instance.ParseDouble(value.ToString(), null, System.Globalization.CultureInfo.InvariantCulture);
                        __has_tax2Percent = true;
                        return;
                    }
                    break;
                case 9:
                    __fld_type = value.ToString();
                    __has_type = true;
                    return;
                case 10:
                    if (value.Length > 0)
                    {
                        __fld_unitCost = TypeConverter.Instance.ParseDouble(value.ToString(), null, System.Globalization.CultureInfo.InvariantCulture);
                        __has_unitCost = true;
                    }
                    break;
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            WriteXml("LineItem", writer);
        }
        
        public void WriteXml(string localName, XmlWriter writer)
        {
            writer.WriteStartElement(localName);
            MergeTo(writer);
            writer.WriteFullEndElement();
        }

        public virtual void MergeTo(XmlWriter writer)
        {
            if (__has_lineId)
            {
                writer.WriteElementString("line_id", TypeConverter.Instance.ToString(__fld_lineId.Value, null, System.Globalization.CultureInfo.InvariantCulture));
            }
            if (__has_name)
            {
                writer.WriteElementString("name", __fld_name);
            }
            if (__has_description)
            {
                writer.WriteElementString("description", __fld_description);
            }
            if (__has_unitCost)
            {
                writer.WriteElementString("unit_cost", TypeConverter.Instance.ToString(__fld_unitCost, null, System.Globalization.CultureInfo.InvariantCulture));
            }
            if (__has_quantity)
            {
                writer.WriteElementString("quantity", TypeConverter.Instance.ToString(__fld_quantity, null, System.Globalization.CultureInfo.InvariantCulture));
            }
            if (__has_tax1Name)
            {
                writer.WriteElementString("tax1_name", __fld_tax1Name);
            }
            if (__has_tax2Name)
            {
                writer.WriteElementString("tax2_name", __fld_tax2Name);
            }
            if (__has_tax1Percent)
            {
                writer.WriteElementString("tax1_percent", TypeConverter.Instance.ToString(__fld_tax1Percent, null, System.Globalization.CultureInfo.InvariantCulture));
            }
            if (__has_tax2Percent)
            {
                writer.WriteElementString("tax2_percent", TypeConverter.Instance.ToString(__fld_tax2Percent, null, System.Globalization.CultureInfo.InvariantCulture));
            }
            if (__has_type)
            {
                writer.WriteElementString("type", __fld_type);
            }
        }
        #endregion
    }

}

namespace Zensario.Library.Model
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Globalization;
	using System.Text;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using NClassify.Library;

	[XmlType("Clients")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class Clients : IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Client = 1
		}

		private static readonly Clients _defaultInstance = new Clients(false);
		public static Clients DefaultInstance { get { return Clients._defaultInstance; } }

		static Clients()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected Clients(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public Clients() : this(true)
		{
		}

		public Clients(Clients copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidClient(Client value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Client, ResourceMessages.MustNotBeNull,
							TypeFields.Client));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Client, errors));
				return false;
			}
			return true;
		}

		//
		// client
		//
		public IList<Client> ClientList
		{
			get
			{
				if (IsReadOnly())
					return __fld_client.AsReadOnly();
				return __fld_client;
			}
		}
		private List<Client> __fld_client;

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
			var errors = 0;
			foreach (var item in __fld_client)
				if (!IsValidClient(item, onError))
					errors++;
			return errors;
		}

		public Clients AsReadOnly()
		{
			if (_readOnly)
				return this;
			var copy = Clone();
			copy.MakeReadOnly();
			return copy;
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
			if (ReferenceEquals(this, Clients._defaultInstance))
				return;
			foreach (var item in __fld_client)
				item.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			// Nothing to do.
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__fld_client = new List<Client>();
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (Clients)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_client = new List<Client>(__fld_client.Count);
			foreach (var item in __fld_client)
				copy.__fld_client.Add(item.Clone());
			return copy;
		}

		public Clients Clone()
		{
			return (Clients)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is Clients)
				MergeFrom((Clients)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(Clients other)
		{
			foreach (var item in other.ClientList)
				ClientList.Add(item.Clone());
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("Clients", reader);
		}

		public void ReadXml(string localName, XmlReader reader)
		{
			reader.MoveToContent();
			if (!reader.IsStartElement(localName))
				throw new FormatException();
			if (reader.MoveToFirstAttribute())
				MergeFrom(reader);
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
			var depth = reader.Depth;
			while (!reader.EOF && reader.Depth >= depth)
			{
				if (reader.NodeType == XmlNodeType.EndElement)
					break;
				if (reader.NodeType != XmlNodeType.Element && reader.NodeType != XmlNodeType.Attribute)
				{
					reader.Read();
					continue;
				}
				MergeField(reader);
			}
		}

		private static readonly string[] _fieldNamesToIx = new string[]
		{
			"client"
		};

		private static readonly bool[] _isMessageFldIx = new bool[]
		{
			true
		};

		protected virtual void MergeField(XmlReader reader)
		{
			var name = reader.LocalName;
			var ix = Array.BinarySearch(_fieldNamesToIx, name, StringComparer.Ordinal);
			var isElement = reader.NodeType == XmlNodeType.Element;
			var isAttribute = !isElement && reader.NodeType == XmlNodeType.Attribute;
			if (!isElement && !isAttribute)
				throw new FormatException();
			if (ix < 0)
			{
				if (isElement)
					reader.ReadInnerXml();
				else if (!reader.MoveToNextAttribute())
					reader.MoveToElement();
				return;
			}
			if (Clients._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Client ClientList
					{
						var value = new Client();
						value.ReadXml(name, reader);
						__fld_client.Add(value);
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("Clients", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			foreach (var item in __fld_client)
				item.WriteXml("client", writer);
		}
	}
}

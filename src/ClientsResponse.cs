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

	[XmlType("ClientsResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ClientsResponse : IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Clients = 1
		}

		private static readonly ClientsResponse _defaultInstance = new ClientsResponse(false);
		public static ClientsResponse DefaultInstance { get { return ClientsResponse._defaultInstance; } }

		static ClientsResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ClientsResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ClientsResponse() : this(true)
		{
		}

		public ClientsResponse(ClientsResponse copyFrom) : this(true)
		{
			MergeFrom(copyFrom);
		}

		public static bool IsValidClients(Clients value, Action<ValidationError> onError)
		{
			if (ReferenceEquals(null, value))
			{
				if (onError != null)
					onError(new ValidationError(
						TypeFields.Clients, ResourceMessages.MustNotBeNull,
							TypeFields.Clients));
				return false;
			}
			if (!value.IsValid())
			{
				if (onError == null)
					return false;
				var errors = new List<ValidationError>();
				value.GetBrokenRules(errors.Add);
				onError(new ValidationError(
					TypeFields.Clients, errors));
				return false;
			}
			return true;
		}

		//
		// clients
		//
		public bool HasClients
		{
			get { return __has_clients; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_clients = Clients.DefaultInstance;
				__has_clients = false;
			}
		}
		private bool __has_clients;
		public Clients Clients
		{
			get { return __fld_clients; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Clients");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_clients = value;
				__has_clients = true;
			}
		}
		private Clients __fld_clients;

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
			if (__has_clients && !IsValidClients(
				__fld_clients, onError))
				errors++;
			return errors;
		}

		public ClientsResponse AsReadOnly()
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
			if (ReferenceEquals(this, ClientsResponse._defaultInstance))
				return;
			__fld_clients.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_clients = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_clients = false;
			__fld_clients = Clients.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ClientsResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_clients = copy.__fld_clients.Clone();
			return copy;
		}

		public ClientsResponse Clone()
		{
			return (ClientsResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is ClientsResponse)
				MergeFrom((ClientsResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(ClientsResponse other)
		{
			if (other.HasClients)
				Clients = other.Clients.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ClientsResponse", reader);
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
			"clients"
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
			if (ClientsResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Clients Clients
					{
						var value = __fld_clients;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Clients.DefaultInstance) ?
								new Clients() : new Clients(__fld_clients);
						value.ReadXml(name, reader);
						__fld_clients = value;
						__has_clients = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ClientsResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_clients)
				__fld_clients.WriteXml("clients", writer);
		}
	}
}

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

	[XmlType("ClientResponse")]
	[DebuggerNonUserCode()]
	[GeneratedCode("NClassify.Generator", "0.1")]
	public class ClientResponse : IBuilder, IMessage, ICloneable, IValidate, IXmlSerializable
	{
		[GeneratedCode("NClassify.Generator", "0.1")]
		public enum TypeFields : int
		{
			Client = 1
		}

		private static readonly ClientResponse _defaultInstance = new ClientResponse(false);
		public static ClientResponse DefaultInstance { get { return ClientResponse._defaultInstance; } }

		static ClientResponse()
		{
			_defaultInstance.Clear();
			_defaultInstance.MakeReadOnly();
		}

		private bool _readOnly;

		protected ClientResponse(bool initialize)
		{
			if (initialize)
				Initialize();
		}

		public ClientResponse() : this(true)
		{
		}

		public ClientResponse(ClientResponse copyFrom) : this(true)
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
		public bool HasClient
		{
			get { return __has_client; }
			set
			{
				if (value || IsReadOnly())
					throw new InvalidOperationException();
				__fld_client = Client.DefaultInstance;
				__has_client = false;
			}
		}
		private bool __has_client;
		public Client Client
		{
			get { return __fld_client; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("Client");
				if (IsReadOnly())
					throw new InvalidOperationException();
				__fld_client = value;
				__has_client = true;
			}
		}
		private Client __fld_client;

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
			if (__has_client && !IsValidClient(
				__fld_client, onError))
				errors++;
			return errors;
		}

		public ClientResponse AsReadOnly()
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
			if (ReferenceEquals(this, ClientResponse._defaultInstance))
				return;
			__fld_client.MakeReadOnly();
		}

		public virtual void AcceptDefaults()
		{
			__has_client = true;
		}

		public virtual void Clear()
		{
			Initialize();
		}

		private void Initialize()
		{
			__has_client = false;
			__fld_client = Client.DefaultInstance;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		protected virtual object MemberwiseClone()
		{
			var copy = (ClientResponse)base.MemberwiseClone();
			copy._readOnly = false;
			copy.__fld_client = copy.__fld_client.Clone();
			return copy;
		}

		public ClientResponse Clone()
		{
			return (ClientResponse)MemberwiseClone();
		}

		public virtual void MergeFrom(IMessage other)
		{
			if (other is ClientResponse)
				MergeFrom((ClientResponse)other);
			else
				throw new ArgumentException();
		}

		public void MergeFrom(ClientResponse other)
		{
			if (other.HasClient)
				Client = other.Client.Clone();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReadXml("ClientResponse", reader);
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
			if (ClientResponse._isMessageFldIx[ix]) // message field
			{
				if (!isElement)
					throw new FormatException();
				switch (ix)
				{
					case 0: // Client Client
					{
						var value = __fld_client;
						if (value.IsReadOnly())
							value =
								ReferenceEquals(value, Client.DefaultInstance) ?
								new Client() : new Client(__fld_client);
						value.ReadXml(name, reader);
						__fld_client = value;
						__has_client = true;
						break;
					}
				}
				return;
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			WriteXml("ClientResponse", writer);
		}

		public void WriteXml(string localName, XmlWriter writer)
		{
			writer.WriteStartElement(localName);
			MergeTo(writer);
			writer.WriteFullEndElement();
		}

		public virtual void MergeTo(XmlWriter writer)
		{
			if (__has_client)
				__fld_client.WriteXml("client", writer);
		}
	}
}

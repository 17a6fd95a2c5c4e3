/*
 * Round-trips messages through XML text: CallMethod writes the request as XML, lets the server
 * stub rebuild it into its own builder, then writes the server's result and reads it into the
 * caller's response. The last texts are kept for inspection, and Dispose is counted before being
 * forwarded.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using NClassify.Library;

namespace Zensario.Library.Tests
{
    /// <summary>
    /// The transport a caller hands in: carries the request and the response as XML text
    /// between a service proxy and a service's ServerStub.
    /// </summary>
    public sealed class XmlDispatch : IDispatchStub
    {
        private readonly IServerStub _server;

        public XmlDispatch(IServerStub server)
        {
            _server = server;
        }

        public string LastRequestXml { get; private set; }

        public string LastResponseXml { get; private set; }

        public int DisposeCount { get; private set; }

        public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response)
            where TRequest : class, IMessage
            where TResponse : class, IBuilder
        {
            LastRequestXml = ToXml(request);
            // The lambda reads LastRequestXml only when the server invokes it, so the assignment
            // above must come first.
            IMessage result = _server.CallMethod(methodName, builder => FromXml(LastRequestXml, builder));
            LastResponseXml = ToXml(result);
            // A null here means the result was not IXmlSerializable, and the response is left
            // untouched.
            if (LastResponseXml != null)
                FromXml(LastResponseXml, response);
        }

        public void Dispose()
        {
            DisposeCount++;
            _server.Dispose();
        }

        public static string ToXml(object message)
        {
            IXmlSerializable serializable = message as IXmlSerializable;
            if (serializable == null)
                return null;
            StringWriter text = new StringWriter();
            // Omitting the declaration keeps the text to the message's own elements.
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                serializable.WriteXml(writer);
            return text.ToString();
        }

        public static void FromXml(string xml, object message)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                ((IXmlSerializable)message).ReadXml(reader);
        }
    }
}

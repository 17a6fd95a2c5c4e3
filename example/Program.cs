/*
 * Looks up a message class by name, fills a new instance from an XML file, reports validation,
 * then echoes the message as indented XML. Exit code 1 means a usage, lookup or read failure, 2
 * means broken rules, and 0 means valid.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using NClassify.Library;
using Zensario.Library.Model;

namespace Zensario.Library.Example
{
    /// <summary>
    /// Reads a message from an XML file, prints its broken rules (or "valid") and writes it back as XML.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: dotnet run --project example -- <MessageName> <file.xml>");
                return 1;
            }
            // The name is resolved inside the assembly that defines Client; an unknown name yields
            // null.
            Type type = typeof(Client).Assembly.GetType("Zensario.Library.Model." + args[0]);
            // Both interfaces are required because the instance is cast to each below.
            if (type == null || !type.IsClass || !typeof(IXmlSerializable).IsAssignableFrom(type) || !typeof(IValidate).IsAssignableFrom(type))
            {
                Console.WriteLine("unknown message: " + args[0]);
                return 1;
            }
            object message = Activator.CreateInstance(type);
            try
            {
                using (XmlReader reader = XmlReader.Create(args[1]))
                    ((IXmlSerializable)message).ReadXml(reader);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is XmlException || e is FormatException || e is OverflowException)
            {
                // Only these I/O and parse failures map to exit code 1; other exceptions
                // propagate.
                Console.WriteLine("cannot read " + args[1] + ": " + e.Message);
                return 1;
            }
            int broken = ((IValidate)message).GetBrokenRules(error => Console.WriteLine(error.Field + ": " + error.Message));
            if (broken == 0)
                Console.WriteLine("valid");
            // The message is echoed even when rules are broken.
            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                ((IXmlSerializable)message).WriteXml(writer);
            Console.WriteLine();
            return broken == 0 ? 0 : 2;
        }
    }
}

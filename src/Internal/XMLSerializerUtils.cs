/*
 * Reads a definition file by loading it into an XmlDocument, reading its four-part version,
 * running one XSLT for each listed version newer than the file's, validating the result against a
 * schema and deserializing the DOM into T; SerializeTo writes T back as indented XML. The schema
 * comes from a path or URI, or from an embedded resource when the URI holds the component marker.
 * Both public methods catch every exception and report it through the error string built by
 * Describe, returning false.
 */
namespace NationalInstruments.VeriStand.Internal {
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml.Xsl;

    /// <summary>
    /// Reads (mutating and validating on the way) and writes the XML definition files of type
    /// <typeparamref name="T"/>.
    /// </summary>
    public class XMLSerializerUtils<T> where T : class {

        /// <summary>
        /// A schema URI of this form names a schema embedded in this assembly; the part after the
        /// prefix is the resource name.
        /// </summary>
        private const string PackUriComponent = ";component/";

        /// <summary>
        /// Built once per instance and shared by SerializeTo and DeserializeFrom.
        /// </summary>
        private readonly XmlSerializer _serializer = new XmlSerializer(typeof(T));

        public bool SerializeTo(string filepath, T obj, out string error) {
            try {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // Disposing the writer flushes it before success is reported, so a failure while
                // writing still reaches the catch.
                using (XmlWriter writer = XmlWriter.Create(filepath, settings)) {
                    _serializer.Serialize(writer, obj);
                }
                error = string.Empty;
                return true;
            }
            catch (Exception e) {
                error = Describe(filepath, e);
                return false;
            }
        }

        /// <summary>
        /// Load <paramref name="filepath"/>, run the transformation of every version in
        /// <paramref name="versions"/> that is newer than the file's, validate the result against
        /// <paramref name="schemaUri"/> and deserialize it. No exception escapes: a failure gives
        /// false, a null result and the reason.
        /// </summary>
        public bool DeserializeFrom(string filepath, string schemaUri, string versionNodeName, XMLVersionInfo[] versions, string[] xslPaths, out bool altered, out T result, out string error) {
            altered = false;
            result = null;
            try {
                XmlDocument document = new XmlDocument();
                document.Load(filepath);

                XMLVersionInfo fileVersion = ReadVersion(document, versionNodeName);
                for (int i = 0; i < versions.Length; i++) {
                    if (versions[i].CompareTo(fileVersion) > 0) {
                        document = Transform(document, xslPaths[i]);
                        altered = true;
                    }
                }

                // Only errors are collected and warnings are ignored; every error message ends up
                // in one string, trimmed.
                StringBuilder validationErrors = new StringBuilder();
                // The schema is attached to the transformed document, so validation checks the
                // upgraded form rather than the file as read.
                document.Schemas.Add(LoadSchema(schemaUri));
                document.Validate((sender, e) => {
                    if (e.Severity == XmlSeverityType.Error) {
                        validationErrors.AppendLine(e.Message);
                    }
                });
                // On a validation failure result stays null, but altered may already be true.
                if (validationErrors.Length > 0) {
                    error = string.Format("{0}: {1}", filepath, validationErrors.ToString().Trim());
                    return false;
                }

                // Deserializes from the in-memory DOM, so the transformed content is what is read,
                // not the file on disk.
                using (XmlNodeReader reader = new XmlNodeReader(document)) {
                    result = (T)_serializer.Deserialize(reader);
                }
                error = string.Empty;
                return true;
            }
            catch (Exception e) {
                error = Describe(filepath, e);
                return false;
            }
        }

        /// <summary>
        /// The version held in the attributes of the root's child named <paramref name="versionNodeName"/>;
        /// what is missing counts as 0.
        /// </summary>
        private static XMLVersionInfo ReadVersion(XmlDocument document, string versionNodeName) {
            XmlElement versionNode = document.DocumentElement[versionNodeName];
            return new XMLVersionInfo(ReadVersionPart(versionNode, "Major"), ReadVersionPart(versionNode, "Minor"),
                                      ReadVersionPart(versionNode, "Fix"), ReadVersionPart(versionNode, "Build"));
        }

        private static uint ReadVersionPart(XmlElement versionNode, string name) {
            if (versionNode == null || !versionNode.HasAttribute(name)) {
                return 0;
            }
            // A non-numeric or negative value throws, and DeserializeFrom's catch turns that into
            // an error result.
            return XmlConvert.ToUInt32(versionNode.GetAttribute(name));
        }

        private static XmlDocument Transform(XmlDocument document, string xslPath) {
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(xslPath);
            XmlDocument output = new XmlDocument();
            // The writer appends the transform output into the new document; disposing it
            // completes that document before it is returned.
            using (XmlWriter writer = output.CreateNavigator().AppendChild()) {
                transform.Transform(document, writer);
            }
            return output;
        }

        private static XmlSchema LoadSchema(string schemaUri) {
            // For example, "/Asm;component/Schemas/X.xsd" gives the resource name "Schemas/X.xsd";
            // a URI without the marker is read directly by XmlReader.
            int component = schemaUri.IndexOf(PackUriComponent, StringComparison.Ordinal);
            if (component < 0) {
                using (XmlReader reader = XmlReader.Create(schemaUri)) {
                    return XmlSchema.Read(reader, null);
                }
            }
            string resourceName = schemaUri.Substring(component + PackUriComponent.Length);
            using (Stream stream = typeof(XMLSerializerUtils<T>).Assembly.GetManifestResourceStream(resourceName)) {
                // GetManifestResourceStream gives null when no resource has that name, so this
                // turns a missing schema into a normal error.
                if (stream == null) {
                    throw new FileNotFoundException("No embedded schema named " + resourceName);
                }
                return XmlSchema.Read(stream, null);
            }
        }

        private static string Describe(string filepath, Exception e) {
            string reason = e.Message;
            // Messages are joined with spaces from the outermost exception inward, e.g. "a.xml:
            // Outer message. Inner message.".
            for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException) {
                reason += " " + inner.Message;
            }
            return string.Format("{0}: {1}", filepath, reason);
        }
    }
}

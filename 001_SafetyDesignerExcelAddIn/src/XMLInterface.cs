using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using SafetyDesignerExcelAddIn.Properties;

namespace SafetyDesignerExcelAddIn
{
    /// <summary>
    /// Provides some simple wrapper methods for reading information from an XML file.
    /// </summary>
    public static class XMLInterface
    {
        /// <summary>
        /// Opens the stream and checks to see if it is a HiP-HOPS results XML file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>
        ///     <c>true</c> if it is a HipHops XML file; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsHipHopsXML(string fileName)
        {
            XPathDocument doc = LoadXPathDocument(fileName);
            XPathNavigator navigator = doc.CreateNavigator();
            // Only the first child of the root is checked; a file whose first node is not the
            // results element is reported as not a HiP-HOPS file.
            navigator.MoveToFirstChild();
            return (navigator.Name == "HiP-HOPS_Results");
        }

        /// <summary>
        /// Validates the transfer XML file specified.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>
        ///     <c>true</c> if the specified XML file is valid; otherwise an exception is thrown.
        /// </returns>
        /// <exception cref="System.Exception">The Transfer XML schema is invalid.</exception>
        public static bool ValidateTransferXML(string fileName)
        {
            XmlSchema schema;
            using (StringReader schemaStream = new StringReader(Resources.hiphops_transfer_xsd))
            {
                // Any problem while reading the embedded schema is turned into one exception
                // carrying the invalid-transfer message.
                schema = XmlSchema.Read(schemaStream, (o, e) => throw new Exception(Resources.ErrorInvalidTransferXML));
            }
            XmlReaderSettings settings = new XmlReaderSettings() { ValidationType = ValidationType.Schema };
            settings.Schemas.Add(schema);
            // With no resolver, loading does not fetch external resources referenced by the file.
            XmlDocument doc = new XmlDocument() { XmlResolver = null };
            doc.Load(fileName);
            // The loaded document is validated again from its InnerXml text, because the settings
            // above apply only to this reader.
            using (XmlReader reader = XmlReader.Create(new StringReader(doc.InnerXml), settings))
                while (reader.Read())
                {
                    // do nothing.  Validation errors are raised for each node read
                }
            return true;
        }

        /// <summary>
        /// Retrieves the basic and normal events from the specified HiP-HOPS results XML file.
        /// </summary>
        /// <param name="XMLFile">The XML file.</param>
        /// <param name="kinds">The kinds of events to retrieve.</param>
        /// <returns></returns>
        public static Dictionary<string, Failure> GetEvents(string XMLFile, EventKind kinds = EventKind.Basic | EventKind.Normal)
        {
            Dictionary<string, Failure> events = new Dictionary<string, Failure>();
            XPathDocument doc = LoadXPathDocument(XMLFile);
            XPathNavigator nav = doc.CreateNavigator();
            EventKind kind = EventKind.Basic;
            // Each kind is tested on its own flag, so a combined value such as Basic | Normal
            // loads both selections into the same dictionary.
            if ((kinds & kind) == kind)
                AddEvents(nav.Select(@"/HiP-HOPS_Results/FaultTrees/FMEA/Component/Events/BasicEvent"), events, kind);
            kind = EventKind.Normal;
            if ((kinds & kind) == kind)
                AddEvents(nav.Select(@"/HiP-HOPS_Results/FaultTrees/FMEA/Component/Events/NormalEvent"), events, kind);
            return events;
        }

        /// <summary>
        /// Adds the events in the specified iterator to the specified list of events.
        /// </summary>
        /// <param name="iterator">The iterator specifying the event node structure.</param>
        /// <param name="events">List of events to add to.</param>
        /// <param name="kind">Kind of event to add.</param>
        private static void AddEvents(XPathNodeIterator iterator, Dictionary<string, Failure> events, EventKind kind)
        {
            foreach (XPathNavigator item in iterator)
            {
                // Dictionary.Add throws on a duplicate ID, including the same ID appearing as both
                // a basic and a normal event.
                string ID = item.GetAttribute("ID", "");
                // The clone is moved to the Name child, which leaves the iterator's own position
                // untouched.
                XPathNavigator clone = item.Clone();
                clone.MoveToChild("Name", "");
                events.Add(ID, new Failure { FullName = clone.Value, Kind = kind });
            }
        }

        /// <summary>
        /// Gets all of the CutSets from a HiP-HOPS results XML file.
        /// </summary>
        /// <param name="fileName">Name of the HiP-HOPS results XML file.</param>
        /// <returns></returns>
        public static IEnumerable<CutSet> GetCutSets(string fileName)
        {
            // This overload parses the file twice: once for the event table and once for the cut
            // sets.
            return GetCutSets(fileName, GetEvents(fileName));
        }

        /// <summary>
        /// Gets all of the CutSets from a HiP-HOPS results XML file.
        /// This is a lazy generator, allowing for minimum memory usage for large Hip-HOPS XML files.
        /// </summary>
        /// <param name="fileName">Name of the HiP-HOPS results XML file.</param>
        /// <param name="events">All the failure events in the system.</param>
        /// <returns></returns>
        public static IEnumerable<CutSet> GetCutSets(string fileName, Dictionary<string, Failure> events)
        {
            XPathDocument doc = LoadXPathDocument(fileName);
            XPathNavigator nav = doc.CreateNavigator();
            foreach (XPathNavigator tree in nav.Select(@"/HiP-HOPS_Results/FaultTrees/FaultTree"))
            {
                // SelectSingleNode returns null when Name or Severity is absent, so those elements
                // are required.
                string name = tree.SelectSingleNode(@"Name").InnerXml;
                string severity = tree.SelectSingleNode(@"Severity").InnerXml;
                foreach (XPathNavigator cutSets in tree.Select(@"AllCutSets/CutSets"))
                {
                    // The order attribute must be a valid integer; it is the size given to each
                    // cut set in the group.
                    int cutSetSize = int.Parse(cutSets.GetAttribute("order", ""));
                    foreach (XPathNavigator cutSet in cutSets.Select(@"CutSet"))
                    {
                        // The unavailability text is parsed with the invariant culture, so the
                        // decimal separator does not depend on the machine's settings.
                        CutSet item = new CutSet() { TopEvent = name, CutSetSize = cutSetSize, Severity = severity, Unavailability = double.Parse(cutSet.SelectSingleNode(@"Unavailability").InnerXml, CultureInfo.InvariantCulture) };
                        // Reserving capacity up front avoids list growth while the events of the
                        // set are added.
                        item.Failures.Capacity = cutSetSize;
                        foreach (XPathNavigator eventID in cutSet.Select(@"Events/Event"))
                        {
                            string ID = eventID.GetAttribute("ID", "");
                            // Every referenced event must exist in the supplied table; an unknown
                            // ID stops enumeration partway through.
                            if (events.TryGetValue(ID, out Failure f))
                                item.Failures.Add(f);
                            else
                                throw new Exception(string.Format(Resources.ErrorUnknownEventID, ID));
                        }
                        // Cut sets are produced one at a time as the caller enumerates; parsing
                        // errors only appear during enumeration, not when the method is called.
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        /// Loads an XML file for XPath navigation without resolving external entities.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        private static XPathDocument LoadXPathDocument(string fileName)
        {
            // DTDs are ignored and no resolver is set, so external entities are never loaded.
            XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            using (XmlReader reader = XmlReader.Create(fileName, settings))
                return new XPathDocument(reader);
        }
    }
}

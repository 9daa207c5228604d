/*
 * Reads the document properties of a package that a Model has already opened. Direct children of
 * the docProps/core.xml root fill the title, subject, description, creator, last editor, revision,
 * keywords and the created and modified dates. The first AppVersion element of docProps/app.xml
 * fills the application version. All parsing happens once, in the constructor, through the model's
 * SourcePackage, so the model's package must be open before a MetaData is built. Afterwards the
 * values come out through get-only properties, and ToString formats a short summary headed by the
 * model's string form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO.Packaging;

namespace SimXExcelAddIn
{
    /// <summary>
    /// Values reflect the package only as it was when the constructor ran; nothing re-reads the
    /// parts later.
    /// </summary>
    public class MetaData
    {
        private Model _model;
        private List<string> _metaData = new List<string>();
        
        private string _szTitle = string.Empty;
        private string _szSubject = string.Empty;
        private string _szDescription = string.Empty;
        private string _szCreator = string.Empty;
        private string _szAppVersion = string.Empty;
        private string _szLastModifiedBy = string.Empty;
        /// <summary>
        /// Gets one entry per comma-separated piece of every keywords element, untrimmed, so the
        /// text 'a, b' yields 'a' and ' b'.
        /// </summary>
        private List<string> _szKeywords = new List<string>();

        private int _iRevision;
        private DateTime _dtModified;
        private DateTime _dtCreated;

        private Uri _uriCore = PackUriHelper.CreatePartUri(new Uri("docProps/core.xml", UriKind.Relative));
        private Uri _uriApp = PackUriHelper.CreatePartUri(new Uri("docProps/app.xml", UriKind.Relative));

        public MetaData(Model ParentModel)
        {
            _model = ParentModel;
            // Errors not caught inside InitializeMetaData escape from this constructor, such as a
            // malformed app.xml or a non-numeric revision; the method's boolean result is not
            // kept.
            InitializeMetaData();
        }

        public string Title
        {
            get
            {
                return _szTitle;
            }
        }

        public string Subject
        {
            get
            {
                return _szSubject;
            }
        }
        public string Description
        {
            get
            {
                return _szDescription;
            }
        }
        public string Creator
        {
            get
            {
                return _szCreator;
            }
        }
        public string ApplicationVersion
        {
            get
            {
                return _szAppVersion;
            }
        }
        public string LastModifiedBy
        {
            get
            {
                return _szLastModifiedBy;
            }
        }
        /// <summary>
        /// Returns the internal list itself, so a caller that adds or removes entries changes this
        /// instance.
        /// </summary>
        public List<string> Keywords
        {
            get
            {
                return _szKeywords;
            }
        }
        public DateTime Modified
        {
            get
            {
                return _dtModified;
            }
        }

        public DateTime Created
        {
            get
            {
                return _dtCreated;
            }
        }

        public override string ToString()
        {
            StringBuilder md = new StringBuilder();
            // The model formats through Model.ToString, which gives the package's full path, or an
            // empty string after the model has been disposed.
            md.Append(String.Format("Metadata for '{0}':", _model));
            md.Append(Environment.NewLine);
            md.Append(Environment.NewLine);
            // Only title, creator, modified date and application version are printed; subject,
            // description, keywords and the created date are left out.
            md.Append("Title:       ").Append(_szTitle).Append(Environment.NewLine);
            md.Append("Creator:     ").Append(_szCreator).Append(Environment.NewLine);
            md.Append("Modified:    ").Append(_dtModified.ToLocalTime()).Append(Environment.NewLine);
            md.Append("Application: ").Append(_szAppVersion).Append(Environment.NewLine);

            return md.ToString();
        }

        /// <summary>
        /// Returns false only when core.xml exists but cannot be loaded as XML; that early return
        /// also skips app.xml, so ApplicationVersion stays empty. A missing part is not an error:
        /// its fields keep their empty defaults.
        /// </summary>
        private bool InitializeMetaData()
        {
            PackagePart _partCore;
            if (_model.SourcePackage.PartExists(_uriCore))
            {

                _partCore = _model.SourcePackage.GetPart(_uriCore);
                XmlDocument xDoc = new XmlDocument();

                try
                {
                    xDoc.Load(_partCore.GetStream());
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError(ex.Message);
                    return false;
                }

                // Elements are matched by their prefixed name as written, so the same element
                // under another prefix hits no case. A repeated element overwrites the earlier
                // value, except keywords, which accumulate.
                foreach (XmlNode n in xDoc.DocumentElement.ChildNodes)
                {
                    switch (n.Name)
                    {
                        case "dc:title":
                            {

                                _szTitle = n.InnerText;
                                break;
                            }

                        case "dc:subject":
                            {

                                _szSubject = n.InnerText;
                                break;
                            }

                        case "dc:description":
                            {

                                _szDescription = n.InnerText;
                                break;
                            }

                        case "dc:lastModifiedBy":
                        case "cp:lastModifiedBy":
                            {

                                _szLastModifiedBy = n.InnerText;
                                break;
                            }

                        case "dc:creator":
                            {
                                _szCreator = n.InnerText;
                                break;
                            }

                        case "dc:revision":
                            {
                                // Convert.ToInt32 throws FormatException on empty or non-numeric
                                // text, and this lies outside the try, so the exception reaches
                                // the constructor's caller.
                                _iRevision = (System.Convert.ToInt32(n.InnerText));
                                break;
                            }

                        case "dc:keywords":
                        case "cp:keywords":
                            {
                                string[] szKeywords = n.InnerText.Split(",".ToCharArray());
                                foreach (string szKeyword in szKeywords)
                                {
                                    _szKeywords.Add(szKeyword);
                                }

                                break;
                            }

                        case "dcterms:created":
                            {

                                // Skipping empty text keeps the default date, since
                                // Convert.ToDateTime would throw on an empty string; non-empty
                                // text is parsed with the current culture.
                                if (n.InnerText.Length > 0)
                                    _dtCreated = (System.Convert.ToDateTime(n.InnerText));

                                break;
                            }

                        case "dcterms:modified":
                            {
                                if (n.InnerText.Length > 0)
                                    _dtModified = System.Convert.ToDateTime(n.InnerText);

                                break;
                            }
                    }
                }
            }
            if (_model.SourcePackage.PartExists(_uriApp))
            {
                _partCore = _model.SourcePackage.GetPart(_uriApp);
                XmlDocument xDoc = new XmlDocument();
                // Unlike core.xml, this load is not guarded, so a malformed app.xml throws out of
                // the constructor.
                xDoc.Load(_partCore.GetStream());
                foreach (XmlNode n in xDoc.DocumentElement.ChildNodes)
                {
                    // Stops at the first AppVersion child of the root; other app.xml properties
                    // are ignored.
                    if (n.Name == "AppVersion")
                    {
                        _szAppVersion = n.InnerText;
                        break;
                    }
                }
            }
            return true;
        }

    }
}

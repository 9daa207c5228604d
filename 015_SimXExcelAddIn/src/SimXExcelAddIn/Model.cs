/*
 * Wraps a package file opened read-only through System.IO.Packaging and exposes its document
 * properties, a preview image and simulation result series. The constructor opens the file stream
 * and the package. Initialize then builds a MetaData over the same package, copies the same core
 * and app properties into this object's own fields, and loads the preview. Results are read only
 * when BeginReadResults is called; each result's values come from a binary part of doubles
 * converted by its unit scale and offset. The Calibrate methods resample series onto another
 * timeline by linear interpolation, using a result keyed "t" as the time axis, and Dispose closes
 * the package and then its stream.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Packaging;
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Text;

namespace SimXExcelAddIn
{
    /// <summary>
    /// The instance holds an open file handle and package from construction until Dispose is
    /// called.
    /// </summary>
    public class Model : IComparable, IDisposable
    {
        /// <summary>The host's solution states the ribbon tells apart (SimulationXEnums.SimSolutionStates).</summary>
        public enum ModelState
        {
            NotSolved = (int)Keysight.SimulationX.AddIn.Framework.SimulationXEnums.SimSolutionStates.SimReady,
            SimulationError = (int)Keysight.SimulationX.AddIn.Framework.SimulationXEnums.SimSolutionStates.SimFailed,
            Solved = (int)Keysight.SimulationX.AddIn.Framework.SimulationXEnums.SimSolutionStates.SimStopped,
        }

        private FileInfo _file;
        private System.IO.Stream _stream;
        private Package _package;
        private MetaData _meta;
        private Image _imgPreview;

        private Uri _uriCore = PackUriHelper.CreatePartUri(new Uri("docProps/core.xml", UriKind.Relative));
        private Uri _uriApp = PackUriHelper.CreatePartUri(new Uri("docProps/app.xml", UriKind.Relative));
        /// <summary>
        /// Part holding the preview image; LoadPreview substitutes a blank bitmap when it is
        /// absent.
        /// </summary>
        private Uri _uriPreview = PackUriHelper.CreatePartUri(new Uri("preview/preview.png", UriKind.Relative));
        /// <summary>
        /// Index part whose root children each describe one result and name the binary part holding
        /// its values.
        /// </summary>
        private Uri _uriResults = PackUriHelper.CreatePartUri(new Uri("protocol/content.xml", UriKind.Relative));
        private Uri _uriImages = PackUriHelper.CreatePartUri(new Uri("images", UriKind.Relative));

        private string _szTitle = string.Empty;
        private string _szSubject = string.Empty;
        private string _szDescription = string.Empty;
        private string _szCreator = string.Empty;
        private string _szAppVersion = string.Empty;
        private string _szLastModifiedBy = string.Empty;
        private List<string> _szKeywords = new List<string>();
        private List<Image> _images = new List<Image>();

        private int _iRevision;
        private DateTime _dtModified;
        private DateTime _dtCreated;

        private double _dRangeDelta = 0.002;

        private bool _bGenerateTubes;

        private Dictionary<string, Result> _dicResults = new Dictionary<string, Result>();
        /// <summary>
        /// Filled only by callers through FrozenResults; CalibrateValues reads its "t" entry in
        /// both branches, so it must hold one before that call.
        /// </summary>
        private Dictionary<string, Result> _dicFrozenResults = new Dictionary<string, Result>();
        /// <summary>
        /// True from construction and after a read that finds the results part; only a missing
        /// results part sets it to false.
        /// </summary>
        private bool _bOnReadResults = true;

        private bool _bValidationTimeOut;

        /// <summary>
        /// Five minutes by default; ValidationTimeOut reads and writes it as whole seconds.
        /// </summary>
        private TimeSpan _timeOutValidation = new TimeSpan(0,5,0);
        public Model(string Filename)
        {
        _file = new FileInfo(Filename);
        // Read access with FileShare.ReadWrite lets other processes keep writing the file while
        // this object reads it.
        _stream = new System.IO.FileStream(_file.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
        // The package reads through this stream, so the stream must stay open as long as the
        // package does; Dispose closes both.
        _package = Package.Open(_stream); 
        Initialize();
        }

        public override string ToString()
        {
            if (_file != null)
            {
                return _file.FullName;
            }
            else
            {
                return string.Empty;
            }
        }

        public Package SourcePackage
        {
            get
            {
                return _package;
            }
        }

        /// <summary>
        /// A blank 300 by 300 bitmap when the package has no preview part, and null when the part
        /// exists but fails to decode.
        /// </summary>
        public Image ModelView
        {
            get
            {
                return _imgPreview;
            }

        }

        public List<System.Drawing.Image> Images
        {
            get
            {
                return _images;
            }
        }

        public FileInfo PackageFile
        {
            get
            {
                return _file;
            }
        }
       
        public double RangeDelta
        {
            get
            {
                return _dRangeDelta;
            }
            set
            {
                _dRangeDelta = value;
            }
        }

        public bool ValidationTimedOut
        {
            get
            {
                return _bValidationTimeOut;
            }
        }

        public bool GenerateResultTubes
        {
            get
            {
                return _bGenerateTubes;
            }
            set
            {
                _bGenerateTubes = value;
            }
        }

        public bool ReadingResults
        {
            get
            {
                return _bOnReadResults;
            }

        }

        /// <summary>
        /// Built from this object's own fields filled by ReadMetaData, not from Information. The
        /// header uses the bare file name, where MetaData.ToString shows the full path.
        /// </summary>
        public string GetMetaData()
        {
            StringBuilder md = new StringBuilder();
            md.Append(String.Format("Metadata for '{0}':", _file.Name));
            md.Append(Environment.NewLine);
            md.Append(Environment.NewLine);
            md.Append("Title:       ").Append(_szTitle).Append(Environment.NewLine);
            md.Append("Creator:     ").Append(_szCreator).Append(Environment.NewLine);
            md.Append("Modified:    ").Append(_dtModified.ToLocalTime()).Append(Environment.NewLine);
            md.Append("Application: ").Append(_szAppVersion).Append(Environment.NewLine);

            return md.ToString();
        }

        public MetaData Information
        {
            get
            {
                return _meta;
            }
        }

        public Dictionary<string, Result> Results
        {
            get
            {
                return _dicResults;
            }
        }

        public Dictionary<string, Result> FrozenResults
        {
            get
            {
                return _dicFrozenResults;
            }
        }
        
        /// <summary>
        /// Counts seconds. The getter rounds TotalSeconds and the setter's TimeSpan normalizes, so
        /// setting 90 stores 1 minute 30 seconds and reads back 90.
        /// </summary>
        public int ValidationTimeOut
        {
            get
            {
                return Convert.ToInt32(_timeOutValidation.TotalSeconds);
            }
            set
            {
                _timeOutValidation = new TimeSpan(0, 0, value);
            }
        }
        /// <summary>
        /// Reads all available results from package.
        /// </summary>
        public void BeginReadResults()
        {
            _bOnReadResults = true;
            if (_package.PartExists(_uriResults))
            {
                PackagePart results = _package.GetPart(_uriResults);

                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(results.GetStream());
                XmlNode elemRoot = xDoc.DocumentElement;
                foreach (XmlNode n in elemRoot.ChildNodes)
                {
                    // Each root child is cast to XmlElement and parsed into a Result; a child that
                    // is not an element, such as an XML comment, makes the cast throw.
                    Result res = new Result((XmlElement)n);
                    // The stored relative path may use backslashes, which are not valid in pack
                    // URIs; replacing them turns, for example, data\x.bin into the part name
                    // /data/x.bin.
                    res.Values = ReadProtocol(PackUriHelper.CreatePartUri(new Uri(res.RelativePath.Replace('\\', '/'), UriKind.Relative)), res.Ident, res.UnitScale, res.UnitOffset, res.Dimension);

                    // Add throws ArgumentException on a repeated Ident, which includes calling
                    // this method a second time on the same instance.
                    _dicResults.Add(res.Ident, res);
                }
            }
            else
            {
                _bOnReadResults = false;
            }
        }

        /// <summary>
        /// Resamples a result onto the frozen "t" timeline. A frozen result is interpolated from
        /// the frozen timeline onto itself, and a current one from the current "t" timeline.
        /// </summary>
        private double[] CalibrateValues(Result CalculatedResult)
        {
            double[] tCalibrated;

            if (CalculatedResult.Frozen)
                tCalibrated = Calibrate(_dicFrozenResults["t"].Values, _dicFrozenResults["t"].Values, CalculatedResult.Values);
            else
                tCalibrated = Calibrate(_dicResults["t"].Values, _dicFrozenResults["t"].Values, CalculatedResult.Values);

            return tCalibrated;
        }

        /// <summary>
        /// Loads the specified protocol data from the package.
        /// </summary>
        private double[] ReadProtocol(Uri uri, string ident, double unitScale, double unitOffset, List<int> dim)
        {
            // A zero scale would divide every sample by zero, so it is treated as 1, leaving only
            // the offset applied.
            if (unitScale == 0)
                unitScale = 1;

            List<double> dProtocol = new List<double>();

            if (_package.PartExists(uri))
            {
                PackagePart varProtocol = _package.GetPart(uri);

                int per_step = 1;

                System.IO.BinaryReader br = new System.IO.BinaryReader(varProtocol.GetStream());
                int tcount = 2;
                // A trailing fragment shorter than eight bytes makes ReadDouble throw
                // EndOfStreamException, which ends reading silently and keeps the values already
                // read; a missing part yields an empty array.
                try
                {
                    // The part is a flat sequence of doubles in BinaryReader's little-endian
                    // format, read one value per pass.
                    while (br.BaseStream.Position < br.BaseStream.Length)
                    {
                        for (int i = 0; i <= (int)(per_step- 1); i++)
                        {
                            // Converts each raw value into display units: raw 373.15 with offset
                            // 273.15 and scale 1 gives 100, and raw 2 with offset 0 and scale
                            // 0.001 gives 2000.
                            dProtocol.Add(((Double)br.ReadDouble() - unitOffset) / unitScale);
                        }
                        tcount += 1;
                    }
                }
                catch (Exception)
                {
                }
            }
            return dProtocol.ToArray();
        }

        private void Initialize()
        {
            // MetaData is built first, then this object's own property fields, then the preview;
            // all three read from the already opened package.
            _meta = new MetaData(this);
            ReadMetaData();
            _imgPreview = LoadPreview();
        }

        /// <summary>
        /// Loads the preview image.
        /// </summary>
        private Image LoadPreview()
        {
            PackagePart varPreview;
            Image varImage = null;
            if (_package.PartExists(_uriPreview))
            {
                varPreview = _package.GetPart(_uriPreview);
                try
                {
                    // Image.FromStream needs its stream kept open for the image's lifetime, and
                    // the part stream is not closed here. A decoding failure is swallowed and
                    // leaves the result null.
                    varImage = Image.FromStream(varPreview.GetStream());
                }
                catch
                {
                }
            }
            else
            {
                // in case there is no preview file available:
                varImage = new Bitmap(300, 300);
            }
            return varImage;
        }

        /// <summary>
        /// Mirrors MetaData's parsing into this object's fields, but matches only the dc: forms of
        /// lastModifiedBy and keywords, so cp:lastModifiedBy and cp:keywords leave those fields
        /// empty here. A core.xml that fails to load returns false and skips app.xml.
        /// </summary>
        private bool ReadMetaData()
        {
            PackagePart _partCore;
            if (_package.PartExists(_uriCore))
            {

                _partCore = _package.GetPart(_uriCore);
                XmlDocument xDoc = new XmlDocument();

                try
                {
                    xDoc.Load(_partCore.GetStream());
                }
                catch (Exception)
                {
                    return false;
                }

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
                                // Throws FormatException on empty or non-numeric text, which
                                // escapes through Initialize out of the constructor.
                                _iRevision = (System.Convert.ToInt32(n.InnerText));
                                break;
                            }

                        case "dc:keywords":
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
            if (_package.PartExists(_uriApp))
            {
                _partCore = _package.GetPart(_uriApp);
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(_partCore.GetStream());
                foreach (XmlNode n in xDoc.DocumentElement.ChildNodes)
                {
                    if (n.Name == "AppVersion")
                    {
                        _szAppVersion = n.InnerText;
                        break;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Rebuilds Images from scratch. Each part whose content type is exactly application/bin is
        /// decoded as an image, and parts that fail to decode are traced and skipped.
        /// </summary>
        private void ReadImages()
        {
            _images.Clear();
            foreach (PackagePart part in _package.GetParts())
            {
                if (part.ContentType == "application/bin")
                {
                    try
                    {
                        _images.Add(System.Drawing.Image.FromStream(part.GetStream()));
                    }
                    catch (Exception ex)
                    {
                        Trace.TraceError(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Scales the preview image to the specified size.
        /// </summary>
        private Image ScaleImage(int Width, int Height)
        {
            int OldWidth = _imgPreview.Width;
            int OldHeight = _imgPreview.Height;
            int SourceX = 0;
            int SourceY = 0;
            int DestX = 0;
            int DestY = 0;
            float nPercent = 0;
            float splitfactor = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            // Fits the preview inside the target box without distortion by taking the smaller
            // ratio and centring along the other axis. A 400 by 200 preview into 100 by 100 gives
            // ratios 0.25 and 0.5, so 0.25 wins, the drawn size is 100 by 50, and DestY is (100 -
            // 50) / 2 = 25.
            nPercentW = (Width / (float)OldWidth);
            nPercentH = (Height / (float)OldHeight);
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
                DestX = Convert.ToInt16((Width - (OldWidth * nPercent)) / 2.0);
            }
            else
            {
                nPercent = nPercentW;
                DestY = Convert.ToInt16((Height - (OldHeight * nPercent)) / 2.0);
            }
            int destWidth = (int)(OldWidth * nPercent);
            int destHeight = (int)(OldHeight * nPercent);
            // The new bitmap has the full requested size, 24-bit RGB at the preview's resolution,
            // and is cleared to white so the margins around the fitted image stay white; the
            // caller owns it.
            Bitmap b = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            b.SetResolution(_imgPreview.HorizontalResolution, _imgPreview.VerticalResolution);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.White);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(_imgPreview, new Rectangle(DestX, DestY, destWidth, destHeight), new Rectangle(SourceX, SourceY, OldWidth, OldHeight), GraphicsUnit.Pixel);
            g.Dispose();
            return b;

        }

        /// <summary>
        /// Throws if ModelView is null, which happens when the preview part exists but could not be
        /// decoded.
        /// </summary>
        public System.Drawing.Image GetScaledPreview(int Width, int Height)
        {
            return ScaleImage(Width, Height);
        }

        /// <summary>
        /// Interpolates the named result from the current "t" timeline onto TargetTimeLine and
        /// stores it as its CalibratedValues; a missing sResultId or "t" key throws
        /// KeyNotFoundException.
        /// </summary>
        public void Calibrate(string sResultId, double[] TargetTimeLine)
        {
            _dicResults[sResultId].CalibratedValues = Calibrate(_dicResults["t"].Values, TargetTimeLine, _dicResults[sResultId].Values);
        }

        /// <summary>
        /// Resamples SourceValues, sampled at SourceTimeLine, onto TargetTimeLine linearly,
        /// assuming both timelines ascend. The source index only moves forward across targets, so a
        /// later target never looks back before the segment an earlier one used.
        /// </summary>
        public double[] Calibrate(double[] SourceTimeLine, double[] TargetTimeLine, double[] SourceValues)
        {

            double[] tResult = new double[TargetTimeLine.Length];
            // Starting at 1 guarantees that idxSource - 1 is a valid start of the interpolation
            // segment.
            int idxSource = 1;
            // A source with fewer than two samples leaves the whole result 0.
            for (int i = 0; i <= TargetTimeLine.Length - 1 && idxSource < SourceTimeLine.Length; i++)
            {
                double targetTime = TargetTimeLine[i];
                double sourceTime = SourceTimeLine[idxSource];
                double sourceValue = SourceValues[idxSource];

                // search range in source timeline that contains target position on timeline
                while (sourceTime < targetTime && (idxSource + 1 < SourceTimeLine.Length && idxSource + 1 < SourceValues.Length))
                {
                    idxSource++;
                    sourceTime = SourceTimeLine[idxSource];
                    sourceValue = SourceValues[idxSource];
                }

                // start of the time range in source timeline
                double sourceTimeStart = SourceTimeLine[idxSource - 1];
                // corresponding value
                double sourceValueStart = SourceValues[idxSource - 1];

                // calculate result by lineare interpolation
                tResult[i] = sourceValueStart + (sourceValue - sourceValueStart) / (sourceTime - sourceTimeStart) * (targetTime - sourceTimeStart);
            }

            return tResult;

        }

        /// <summary>
        /// Returns 0 when the full paths match as exact, case-sensitive strings and -1 otherwise,
        /// so it gives equality but no ordering; a non-Model argument makes the cast throw.
        /// </summary>
        public int CompareTo(object obj)
        {
            Model model = (Model)obj;

            if (ToString() == model.PackageFile.FullName)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }


        /// <summary>
        /// Closes the package before the stream it reads from. Any exception is swallowed,
        /// including the one a second call gets from the nulled package field.
        /// </summary>
        public void Dispose()
        {
            try
            {
                _package.Close();
                _package = null;
                _stream.Close();
                _stream.Dispose();
                _file = null;
                GC.SuppressFinalize(this);
            }
            catch
            {
            }
        }

    }
}

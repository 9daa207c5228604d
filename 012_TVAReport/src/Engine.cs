/*
 * Engine wraps a dynamically typed engine object and holds its geometry and cycle data as numbers
 * parsed from comma separated "name=value" strings. VEngine and LEngine feed their parameter
 * string through ReadParameters in their constructors: values containing ":" go straight to
 * SetParameter, and all other values are kept by name in ParameterNames. AddCylinder then builds
 * Cylinder objects in a similar way, resolving symbolic values against the wrapped object's
 * parameters, and returns each cylinder's torsional element. GetCylinder finds stored cylinders by
 * ident prefix.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;

namespace TVAReport
{
    public class Engine
    {
        /// <summary>
        /// Decides how a NOSTROKES value of 0 is read: below 1 means four-stroke, otherwise
        /// two-stroke. Subclass constructors parse before this can be set, so they always see 0.5.
        /// </summary>
        private double _dOrderStep = 0.5;
        /// <summary>
        /// Holds parameters whose value was a reference rather than a "name:value" constant, keyed
        /// by parameter name.
        /// </summary>
        protected Dictionary<string, string> _dParameterNames = new Dictionary<string, string>();
        protected string _typeOfEngine = string.Empty;

        /// <summary>
        /// Grundklasse für Engines
        /// </summary>
        /// <remarks>
        /// VEngines und LEngines sind ableitungen, werden nicht direkt angesteuert.
        /// </remarks>
        private string _sCompIdent;
        private string _sTypeIdent;
        private bool _bBrowseInnerStructure;
        private List<Cylinder> _lCylinders = new List<Cylinder>();


        protected double _dCylBore;
        protected double _dStroke;
        protected double _dRecMass;
        protected double _dLambda;
        protected double _dRodRatio;
        protected double _dDesign;
        protected int _iNoStrokes;
        protected int _iNoCyl;
        protected double _dNPower;
        protected double _dNSpeed;
        protected string _dFiringAnglesInline;

        /// <summary>
        /// Late-bound engine object; members such as Comment and Parent are resolved at run time.
        /// </summary>
        protected dynamic _engine;

        /// <summary>
        /// Klassenkonstruktor
        /// </summary>
        /// <param name="engine">Das Engine-Objekt, dessen Daten beschrieben werden.</param>
        public Engine(dynamic engine)
        {
            _engine = engine;
        }
        public string GetDescription()
        {
            return _engine.Comment;
        }

        public Dictionary<string, string> ParameterNames
        {
            get { return _dParameterNames; }
        }

        public double Stroke
        {
            get { return _dStroke; }

        }

        public double OscillatingMass
        {
            get { return _dRecMass; }
        }

        public string Name
        {
            get { return _sCompIdent; }
        }

        public double Bore
        {
            get { return _dCylBore; }
        }

        /// <summary>
        /// A positive rod ratio takes priority and is halved, e.g. RODRATIO 0.6 gives 0.3;
        /// otherwise the LAMBDA value is returned unchanged.
        /// </summary>
        public double Lambda
        {
            get
            {
                if (_dRodRatio > 0.0)
                { return 0.5 * _dRodRatio; }
                else
                return _dLambda;
            }
        }

        public string TypeOfEngine
        { get { return _typeOfEngine; } }


        public List<Cylinder> Cylinders
        { get { return _lCylinders; } set { _lCylinders = value; } }

        public string CompIdent { get => _sCompIdent; set => _sCompIdent = value; }
        public string TypeIdent { get => _sTypeIdent; set => _sTypeIdent = value; }
        public int NumberOfCylinders { get { return _iNoCyl; } }
        public int NumberOfStrokes { get { return _iNoStrokes; } }
        public bool IsBrowseable { get => _bBrowseInnerStructure; set => _bBrowseInnerStructure = value; }
        public double OrderStep { get => _dOrderStep; set => _dOrderStep = value; }

        /// <summary>
        /// Adds a Cylinder to the cylinder list
        /// </summary>
        /// <param name="sLine">A comma delimited list of name/value pairs for cylinder parameters</param>
        /// <param name="obj">The cylinder object</param>
        /// <param name="conf">The config file</param>
        /// <returns></returns>
        public Element AddCylinder(string sLine, dynamic obj, ConfigFile conf)
        {
            // Each comma separated item is split at "="; an element containing ":" is a constant
            // "name:value", and anything else is looked up as "<obj.Ident>.<pair[1]>" among
            // obj.Parameters.
            Cylinder c = new Cylinder(this, obj);
            foreach (var item in sLine.Split(Char.Parse(",")))
            {
                var pair = item.Split(Char.Parse("="));
                // Both halves of the pair are examined. For "Bore=D" on an object with Ident
                // "Cyl1", the lookup for "Cyl1.D" can run once per half, and each match sets Bore
                // to its evaluated value.
                foreach (var element in pair)
                {
                    if (element.IndexOf(":") > -1)
                    {
                        var constant = element.Split(Char.Parse(":"));
                        c.SetParameter(constant[0], constant[1]);

                    }
                    else
                        foreach (dynamic param in obj.Parameters)
                        {
                            // An item without "=" has no pair[1], so this line throws; stop at the
                            // first match.
                            if (param.Ident == obj.Ident + "." + pair[1])
                            {
                                c.SetParameter(pair[0], param.Eval());
                                break;
                            }
                        }
                }
            }
            // The cylinder is stored before its torsional element is built, so GetCylinder can
            // find it even if that step fails.
            _lCylinders.Add(c);
            return c.GetTorsionalElement(conf);
        }
        /// <summary>
        /// Sets one Parameter of the engine
        /// </summary>
        /// <param name="key">Parameter name</param>
        /// <param name="value">Value belonging to the parameter (must be castable to double)</param>
        public void SetParameter(string key, dynamic value)
        {

            // Keys match case-insensitively; unknown keys are ignored without error.
            switch (key.ToUpperInvariant())
            {
                case "CYLBORE":
                    // Converting with the invariant culture means string values need "." as the
                    // decimal separator.
                    _dCylBore = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;
                case "STROKE":
                    _dStroke = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;

                case "RECMASS":
                    _dRecMass = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;

                case "RODRATIO":
                    _dRodRatio = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;
                case "LAMBDA":
                    _dLambda = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;
                case "NOSTROKES":
                    // 0 is derived from OrderStep and 1 maps to four-stroke; any other count, such
                    // as 2, is taken as given.
                    if(Convert.ToInt32(value)==0)
                    {
                        if(_dOrderStep<1)
                        { _iNoStrokes = 4; }
                        else
                        { _iNoStrokes = 2; }
                    }
                    else if (Convert.ToInt32(value) == 1)
                    { _iNoStrokes = 4; }
                    else
                        _iNoStrokes = Convert.ToInt32(value);

                    break;

                case "FIRINGANGLESINLINE":
                    _dFiringAnglesInline = value.ToString();
                    break;
                case "NOCYL":
                    _iNoCyl = Convert.ToInt32(value);
                    break;
            }
        }

        /// <summary>
        /// Returns a list of cylinder objects for a given component ident
        /// </summary>
        /// <param name="CompIdent"></param>
        /// <returns></returns>
        public List<Cylinder> GetCylinder(string CompIdent)
        {
            List<Cylinder> cl = new List<Cylinder>();
            foreach (Cylinder c in _lCylinders)
            {
                // A cylinder matches when its ident relative to the engine's parent is a prefix of
                // CompIdent, so several cylinders can be returned. An empty list means none
                // matched.
                string s = c.CylinderObject.GetRelIdent(_engine.Parent);
                if (CompIdent.StartsWith(s))
                {
                    cl.Add(c);
                }
            }
            return cl;
        }

        private bool _bRestricted;
        public bool IsRestricted { get => _bRestricted; set => _bRestricted = value; }

        /// <summary>
        /// Returns false on any exception, such as an item without "=" or a name that is already in
        /// ParameterNames. Parameters applied before the failure stay set.
        /// </summary>
        protected bool ReadParameters(string Parameters)
        {
            try
            {
                foreach (string item in Parameters.Split(Char.Parse(",")))
                {
                    string sName = item.Split(Char.Parse("="))[0];
                    string sValue = item.Split(Char.Parse("="))[1];
                    if (sValue.IndexOf(":") > -1)
                    {
                        // Only the text after the first ":" is passed on as the value; the key
                        // comes from the text before "=".
                        SetParameter(sName, sValue.Split(Char.Parse(":"))[1]);
                    }
                    else
                    {
                        _dParameterNames.Add(sName, sValue);
                    }


                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
    /// <summary>
    /// V-Engine
    /// </summary>
    public class VEngine : Engine
    {
        public VEngine(dynamic engine, string Parameters)
            : base((object)engine)
        {
            if (!ReadParameters(Parameters))
            {
                // A parse failure turns into an ArgumentException with no message, so construction
                // fails outright.
                throw new ArgumentException();
            }
            // Set after parsing, so TypeOfEngine stays empty if parsing throws.
            _typeOfEngine = "Vee Engine";
        }
    }
    /// <summary>
    /// Inline Motor
    /// </summary>
    public class LEngine : Engine
    {
        public LEngine(dynamic engine, string Parameters)
            : base((object)engine)
        {
            // Same parsing as VEngine; only the engine type label differs.
            if (!ReadParameters(Parameters))
            {
                throw new ArgumentException();
            }
            _typeOfEngine = "Inline Engine";
        }
    }
}

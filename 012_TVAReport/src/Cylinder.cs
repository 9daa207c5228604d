/*
 * Wraps one engine cylinder's dynamic simulation object: it builds a torsional Element from that
 * object's parameters and tracks the cylinder's two phase angles. SetParameter fills the V flag,
 * the preset angles, the two firing-sequence slots and the vee angle by key. PSI then returns the
 * preset angles, or recomputes both from the parent engine's stroke and cylinder counts when
 * either firing slot is positive. GetTorsionalElement classifies each parameter using the config's
 * damping, inertia, stiffness and speed-ratio key sets.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using Microsoft.CSharp.RuntimeBinder;

namespace TVAReport
{
    public class Cylinder
    {
        bool _bVCylinder;
        string _sIdent;
        string _sCompIdent;

        Engine _parentEngine;
        dynamic _simObject = null;

        protected double _dVeeAngle;

        public dynamic CylinderObject => _simObject;

        public string Ident
        {
            get { return _sIdent; }
            set { _sIdent = value; }
        }

        public string CompIdent
        {
            get { return _sCompIdent; }
            set { _sCompIdent = value; }
        }                        
        
        public bool IsVCylinder => _bVCylinder;

        /// <summary>
        /// Phase angle of the cylinder
        /// </summary>
        public double[] PSI
        {
            get
            {
                // With both firing slots at zero or below, the values set through PSI1/PSI2 come
                // back unchanged.
                if (_fsi[0] > 0 || _fsi[1] > 0)
                {
                    // Example: 4 strokes and 6 cylinders give an interval of 4π/6 ≈ 2.094; with
                    // FS1 = 3 and a vee angle of 0, psi[0] = 2 × 2.094 ≈ 4.189.
                    double dInterval = _parentEngine.NumberOfStrokes * Math.PI / _parentEngine.Cylinders.Count;
                    // Slot 1 maps to offset 0; this overwrites _psi, so the preset PSI1/PSI2
                    // values are lost once a firing slot is set.
                    _psi[0] = dInterval * (_fsi[0] - 1) - _dVeeAngle;
                    _psi[1] = dInterval * (_fsi[1] - 1) - _dVeeAngle;
                    return _psi;
                }
                return _psi;
            }
        }
        double[] _psi = new double[2];
        double[] _fsi = new double[2];
        string _sPsi = string.Empty;
        string _sFsi = string.Empty;

        public Cylinder(Engine Parent, object Object)
        {
            _parentEngine = Parent;
            _simObject = Object;
        }
                      
        public Element GetTorsionalElement(ConfigFile conf)
        {
            int nNumOfParam = 0;
            Element oElement = new Element(_simObject.Ident, _simObject.BasedOn.Ident);
            oElement.Name = _simObject.Name;
            oElement.Description = _simObject.Comment;

            foreach (dynamic param in _simObject.Parameters)
            {
                // Only parameters owned directly by this object count, and hidden ones are
                // skipped.
                if (param.Parent == _simObject)
                {                    
                    if (param.GetProperty(SimX39.SimProperty.simIsHidden) > 0)
                    {                        
                        continue;
                    }

                    // Keys have the form "BasedOnIdent.ParameterName" and must match the config's
                    // entries exactly.
                    string key = string.Format("{0}.{1}", _simObject.BasedOn.Ident.ToString(), param.Name);
                    
                    double value;
                    try
                    {
                        value = Convert.ToDouble(param.Eval());
                        // The sets are checked in this order and the first match wins; if two
                        // parameters map to the same field, the later one overwrites it.
                        if (conf.Damping.ContainsKey(key))
                        {
                            oElement.Damping = value;
                            oElement.UnitDamping = param.Unit;
                            oElement.KindOfDamping = conf.Damping[key].KindOfDamping;
                            nNumOfParam++;
                        }
                        else if (conf.Inertias.Contains(key))
                        {
                            oElement.Inertia = value;
                            oElement.UnitInertia = param.Unit;
                            nNumOfParam++;
                        }
                        else if (conf.Stiffnesses.Contains(key))
                        {
                            oElement.Stiffness = value;
                            oElement.UnitStiffness = param.Unit;
                            nNumOfParam++;
                        }
                        else if (conf.SpeedRatio.ContainsKey(key))
                        {
                            oElement.SpeedRatio = value;
                            oElement.KindOfRatio = conf.SpeedRatio[key].KindOfRatio;
                            nNumOfParam++;
                        }
                    }
                    catch (InvalidCastException)
                    {
                        var list = (Array) param.Eval();
                    }
                }
            }

            // Null means no parameter matched any config set, so callers must handle a missing
            // element.
            if (nNumOfParam > 0)
            {
                oElement.BelongsToEngine = true;
                return oElement;
            }
            return null;
        }

        public string GetDescription()
        {
            return _simObject.Comment;
        }

        public string GetName()
        {
            return _simObject.Name;
        }

        public string GetCompIdent()
        {
            // Qualifies the cylinder's ident with its engine's, e.g. "E1" and "C2" give "E1.C2".
            return $"{_parentEngine.CompIdent}.{_sCompIdent}";
        }               

        public void SetParameter(string key, object value)
        {
            // Keys are matched case-insensitively; unknown keys are silently ignored.
            switch (key.ToUpperInvariant())
            {
                case "NOCYL":
                    // A cylinder count above 1 marks a V cylinder; 1 or less clears the flag.
                    if (Convert.ToInt32(value) > 1)
                    {
                        _bVCylinder = true;
                    }
                    else
                    {
                        _bVCylinder = false;
                    }
                    break;
                case "PSI1":
                    // The invariant culture makes "1.5" parse the same on every system locale.
                    _psi[0] = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;
                case "PSI2":
                    _psi[1] = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;
                case "FS1":
                    _fsi[0] = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;
                case "FS2":
                    _fsi[1] = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;
                case "VEEANGLE":
                    _dVeeAngle = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;
                default:
                    break;
            }
        }
    }
}

using System;

namespace TVAReport
{
    /// <summary>
    /// Representation of an element in TVA.
    /// </summary>
    public class Element
    {
        private double _dInertia;
        private double _dDamping;
        private double _dPsiDamping;
        private double _dLehrDamping;
        private double _dAbsDamping;
        private double _dStiffness;
        private double _dSpeedRatio;
        private bool _bBelongsToEngine;
        private bool _bDampingIsInSI;
        private bool _bInertiaIsInSI;
        private bool _bStiffnessIsInSI;
        private DampingKind _kindOfDamping;
        private RatioDirection _kindOfRatio;

        private bool _bVisible = true;

        private string _sId;
        private string _sName = string.Empty;
        private string _sType;
        private string _sUnitInertia = "-";
        private string _sUnitDamping = "-";
        private string _sPräfixDampingPSI = "psi =";
        private string _sPräfixDampingLEHR = "D =";
        private string _sUnitAbsDamping = "-";
        private string _sUnitStiffness = "-";

        private string _sDescription = string.Empty;

        /// <summary>
        /// Standard constructor receiving the element's key in the TVA model. This argument
        /// is the only one which has to be used by the client.
        /// </summary>
        /// <param name="Ident"></param>
        public Element(string Ident)
        {
            _sId = Ident;
        }

        /// <summary>
        /// Second constructor with two arguments where the second represents the type of the element.
        /// </summary>
        /// <param name="Ident"></param>
        /// <param name="TypeIdent"></param>
        public Element(string Ident, string TypeIdent)
        {
            _sId = Ident;
            _sType = TypeIdent;
        }

        /// <summary>
        /// Type conversion to string with the content Inertia, Damping and Stiffness of the element and a header.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Placeholders 5 to 7 pair units with values 2 to 4; reordering the arguments changes
            // which unit shows next to which value.
            return string.Format("\r\n{0} ({1})\r\n    Inertia:    {2} {5}\r\n    Damping:    {3} {6}\r\n    Stiffness:  {4} {7}\r\n\r\n",
                _sId, _sType, _dInertia, _dDamping, _dStiffness, _sUnitInertia, _sUnitDamping, _sUnitStiffness);
        }

        /// <summary>
        /// Type conversion to string according to format string given by client, which can use several indicators that
        /// are declared in the documentation.
        /// </summary>
        /// <param name="FormatString"></param>
        /// <returns></returns>
        public string ToString(string FormatString)
        {
            // Argument order fixes the placeholder numbers for callers: 0 id, 1 name, 2 type, 3
            // inertia, 4 damping, 5 stiffness, 6 to 8 the matching units. Placeholders above 8
            // raise FormatException.
            return string.Format(FormatString, _sId, _sName, _sType, _dInertia, _dDamping, _dStiffness, _sUnitInertia,
                _sUnitDamping, _sUnitStiffness);
        }

        /// <summary>
        /// Contains the element's inertia value which is determined according to the settings.
        /// </summary>
        public double Inertia
        {
            get
            {
                return _dInertia;
            }
            set
            {
                _dInertia = value;
            }
        }

        /// <summary>
        /// Contains the element's damping value which is determined according to the settings.
        /// </summary>
        public double Damping
        {
            get
            {
                return _dDamping;
            }
            set
            {
                _dDamping = value;
            }
        }

        /// <summary>
        /// Contains the damping value in terms of the damping law of T&VA.
        /// </summary>
        public double PsiDamping
        {
            get
            {
                return _dPsiDamping;
            }
            set
            {
                _dPsiDamping = value;
            }
        }

        /// <summary>
        /// Contains the damping value in terms of the Lehr damping law.
        /// </summary>
        public double LehrDamping
        {
            get
            {
                return _dLehrDamping;
            }
            set
            {
                _dLehrDamping = value;
            }
        }

        /// <summary>
        /// Contains the element's absolute damping value which is always present in Nm/s.
        /// </summary>
        public double AbsoluteDamping
        {
            get
            {
                return _dAbsDamping;
            }
            set
            {
                _dAbsDamping = value;
            }
        }

        /// <summary>
        /// Contains the element's stiffness value which is determined according to the settings.
        /// </summary>
        public double Stiffness
        {
            get
            {
                return _dStiffness;
            }
            set
            {
                _dStiffness = value;
            }
        }

        /// <summary>
        /// Specifies the element's speed ratio.
        /// </summary>
        public double SpeedRatio
        {
            get
            {
                // For ratio21 the stored ratio is inverted on read, e.g. a stored 4 reads as 0.25;
                // a stored 0 gives positive infinity rather than an exception.
                if (KindOfRatio == RatioDirection.ratio21)
                {
                    return (1 / _dSpeedRatio);
                }
                else
                {
                    return _dSpeedRatio;
                }
            }
            set
            {
                // The raw value is stored, so the same number reads differently when KindOfRatio
                // changes afterwards.
                _dSpeedRatio = value;
            }
        }

        /// <summary>
        /// Identifier of the element in T&VA.
        /// </summary>
        public string Identifier
        {
            get
            {
                return _sId;
            }
        }

        /// <summary>
        /// Name of the element in T&VA.
        /// </summary>
        public string Name
        {
            get
            {
                return _sName;
            }
            set
            {
                _sName = value;
            }
        }

        /// <summary>
        /// Type identifier of the element.
        /// </summary>
        public string TypeIdentifier
        {
            get
            {
                return _sType;
            }
        }

        /// <summary>
        /// States the unit of the elements absolute damping value.
        /// </summary>
        public string UnitAbsoluteDamping
        {
            get
            {
                return _sUnitAbsDamping;
            }
            set
            {
                _sUnitAbsDamping = value;
            }
        }

        /// <summary>
        /// States the unit of the elements damping prefix value which describes whether the damping law is
        /// T&VA or Lehr.
        /// </summary>
        public string PrefixDamping
        {
            get
            {
                // Only psi and D have a prefix; every other kind, including b, returns null, so
                // callers must handle null.
                if (KindOfDamping == DampingKind.psi)
                    return _sPräfixDampingPSI;
                else if (KindOfDamping == DampingKind.D)
                    return _sPräfixDampingLEHR;
                else
                    return null;
            }
            set
            {
                // The setter only replaces the psi prefix; the Lehr prefix is fixed.
                _sPräfixDampingPSI = value;
            }
        }

        /// <summary>
        /// States the unit of the element's damping value.
        /// </summary>
        public string UnitDamping
        {
            get
            {
                // When the SI flag is set the fixed SI unit overrides any unit text set through
                // the setter; the same rule holds for inertia and stiffness.
                if (_bDampingIsInSI == true)
                    return "Nms/rad";
                else
                    return _sUnitDamping;
            }
            set
            {
                _sUnitDamping = value;
            }
        }

        /// <summary>
        /// States the unit of the element's inertia value.
        /// </summary>
        public string UnitInertia
        {
            get
            {
                if (_bInertiaIsInSI == true)
                    return "kgm²";
                else
                    return _sUnitInertia;
            }
            set
            {
                _sUnitInertia = value;
            }
        }

        /// <summary>
        /// States the unit of the element's stiffness value.
        /// </summary>
        public string UnitStiffness
        {
            get
            {
                if (_bStiffnessIsInSI == true)
                    return "Nm/rad";
                else
                    return _sUnitStiffness;
            }
            set
            {
                _sUnitStiffness = value;
            }
        }

        /// <summary>
        /// A free text comment state by the TVA user.
        /// </summary>
        public string Description
        {
            get
            {
                return _sDescription;
            }
            set
            {
                _sDescription = value;
            }
        }

        /// <summary>
        /// States the kind of damping according to T&VA.
        /// </summary>
        public DampingKind KindOfDamping
        {
            get
            {
                return _kindOfDamping;
            }
            set
            {
                _kindOfDamping = value;
            }
        }

        /// <summary>
        /// States the kind of speed / torque ratio factor.
        /// </summary>
        public RatioDirection KindOfRatio
        {
            get
            {
                return _kindOfRatio;
            }
            set
            {
                _kindOfRatio = value;
            }
        }

        /// <summary>
        /// States wether this element is visible (as per TVA) or invisible, only used for calculation.
        /// </summary>
        public bool Visible
        {
            get
            {
                return _bVisible;
            }
            set
            {
                _bVisible = value;
            }
        }

        /// <summary>
        /// Determines wether the damping value is in terms of SI.
        /// </summary>
        public bool DampingIsInSI
        {
            get
            {
                return _bDampingIsInSI;
            }
            set
            {
                _bDampingIsInSI = value;
            }
        }

        /// <summary>
        /// Determines wether the inertia value is in terms of SI.
        /// </summary>
        public bool InertiaIsInSI
        {
            get
            {
                return _bInertiaIsInSI;
            }
            set
            {
                _bInertiaIsInSI = value;
            }
        }

        /// <summary>
        /// Determines wether the stiffness value is in terms of SI.
        /// </summary>
        public bool StiffnessIsInSI
        {
            get
            {
                return _bStiffnessIsInSI;
            }
            set
            {
                _bStiffnessIsInSI = value;
            }
        }

        /// <summary>
        /// If the element is designed as an one-cylinder-engine.
        /// </summary>
        public bool BelongsToEngine
        {
            get
            {
                return _bBelongsToEngine;
            }
            set
            {
                _bBelongsToEngine = value;
            }
        }
    }
}

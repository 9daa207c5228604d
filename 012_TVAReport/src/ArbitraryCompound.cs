using System.Collections.Generic;

namespace TVAReport
{
    /// <summary>
    /// Class containing informations about an arbitrary compound according to TVA.
    /// </summary>
    public class ArbitraryCompound
    {
        private string _sCompIdent;
        private string _sTypeIdent;
        private bool _bBrowseInnerStructure = false;
        protected Dictionary<string, string> _dParameterNames = new Dictionary<string, string>();
        protected object _arbitraryCompound;
        private bool _bRestricted = false;

        public Dictionary<string, string> ParameterNames
        {
            get
            {
                return _dParameterNames;
            }
        }

        /// <summary>
        /// Name and CompIdent share one backing field, so setting CompIdent also changes Name.
        /// </summary>
        public string Name
        {
            get
            {
                return _sCompIdent;
            }
        }

        public string CompIdent
        {
            get
            {
                return _sCompIdent;
            }
            set
            {
                _sCompIdent = value;
            }
        }

        public string TypeIdent
        {
            get
            {
                return _sTypeIdent;
            }
            set
            {
                _sTypeIdent = value;
            }
        }

        public bool IsBrowseable
        {
            get
            {
                return _bBrowseInnerStructure;
            }
            set
            {
                _bBrowseInnerStructure = value;
            }
        }

        /// <summary>
        /// Constructor which has to be accessed by all derived classes.
        /// </summary>
        /// <param name="arbitraryCompound"></param>
        public ArbitraryCompound(object arbitraryCompound, string Parameters)
        {
            // Only the wrapped object is stored; the Parameters argument is not read here, so
            // ParameterNames stays empty unless a derived class fills it.
            _arbitraryCompound = arbitraryCompound;
        }

        public string GetDescription()
        {
            // Late-bound call: the wrapped object must expose a Comment member at runtime,
            // otherwise a RuntimeBinderException is thrown here rather than at compile time.
            return ((dynamic)_arbitraryCompound).Comment;
        }

        /// <summary>
        /// If set to true, access to DTSelect is denied. Apart from this, the arbitrary compound is
        /// handled as it is, but not descendable. This is prior to "IsBrowseable".
        /// </summary>
        public bool IsRestricted
        {
            get
            {
                return _bRestricted;
            }
            set
            {
                _bRestricted = value;
            }
        }
    }
}

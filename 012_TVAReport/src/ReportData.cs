/*
 * Defines plain data holders for vibration results. Each Frequency owns lists of deviations and of
 * potential and kinetic energy entries. The Energy subclasses add values and flags marking maxima.
 * ProgressEventArgs carries the state for a progress display, and Report holds project metadata
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;
using CommandLine;


namespace TVAReport
{
	#region Class Energy
	public class Energy
	{
        public String Caption;
        public String Ident;
        public double EnergyValue;
        public bool IsMaxEnergy;
        public int NumberOfFrequency;
        /// <summary>
        /// Starts at -1, a value no zero-based row index takes, so entries that were never given a
        /// row can be told apart.
        /// </summary>
        public int RowNumber = -1;
	} // class Energy

    public class KinEnergy : Energy
    {
        public double Deviation;
        public bool IsMaxDeviation;
    }

    public class PotEnergy : Energy
    {
        public double Torque;
        public double Angle;
        public bool IsMaxAngle;
        public bool IsMaxTorque;
    }
	#endregion

	#region Class Frequency
	public class Frequency
	{
        #region Memebers

        public double Value;
        /// <summary>
        /// The lists are created with the object, so they start empty rather than null and callers
        /// can add entries at once.
        /// </summary>
        public List<Deviation> Deviations = new List<Deviation>();
        public List<PotEnergy> PotentialEnergies = new List<PotEnergy>();
        public List<KinEnergy> KineticEnergies = new List<KinEnergy>();

        #endregion

        public Frequency(double Value)
		{
			this.Value = Value;
		}
    } // class Frequency
	#endregion

	#region Class Deviation
	public class Deviation
	{
        public String Ident;
        public double Abs;
        public double Arg;
        public Deviation(String sIdent, double dAbs, double dArg)
		{
			Ident = sIdent;
			Abs = dAbs;
			Arg = dArg;
		}
    } // class Deviation
	#endregion

    #region Class Progress Event Arguments
    public class ProgressEventArgs : EventArgs
    {
        #region Construction

        /// <summary>
        /// The label-only form sets Marquee to true and Position to 0, which suits progress of
        /// unknown length.
        /// </summary>
        public ProgressEventArgs(String label)
        {
            this.Label = label;
            this.Position = 0;
            this.Marquee = true;
        }

        /// <summary>
        /// This form stores nSteps in Position and turns Marquee off, so the display can show a
        /// definite amount.
        /// </summary>
        public ProgressEventArgs(String label, int nSteps)
        {
            this.Label = label;
            this.Position = nSteps;
            this.Marquee = false;
        }

        #endregion
        #region Properties

        public int Position { get; set; }
        public String Label { get; set; }
        public bool Marquee { get; set; }
        #endregion
    }
    #endregion

    #region Class Report
    public class Report
    {
        #region Members

        /// <summary>
        /// Each field starts as String.Empty, so a getter returns an empty string, not null, until
        /// a value is assigned.
        /// </summary>
        private String _sProjectName = String.Empty;
        private String _sProjectNumber = String.Empty;
        private String _sCustomerName = String.Empty;
        private String _sMode = String.Empty;
        private String _TemplatePath = String.Empty;

        #endregion
        #region Properties

        public String ProjectName
        {
            get { return _sProjectName; }
            set { _sProjectName = value; }
        }

        public String ProjectNumber
        {
           get { return _sProjectNumber; }
            set { _sProjectNumber = value; }
        }

        public String CustomerName
        {
            get { return _sCustomerName; }
            set { _sCustomerName = value; }
        }

        public String Mode
        {
            get { return _sMode; }
            set { _sMode = value; }
        }

        /// <summary>
        /// This property reads and writes _TemplatePath, so the name of the property and the name
        /// of its field differ.
        /// </summary>
        public String WordTemplate
        {
            get { return _TemplatePath; }
            set { _TemplatePath = value; }
        }
        #endregion
    }
    #endregion
}

using System;
using System.ComponentModel;
using GUILib.Wizard;

namespace GUILib.ParameterExport
{
	/// <summary>
	/// Represents the parameter export wizard.
	/// </summary>
	public partial class ParameterExportWizard : GUILib.Wizard.Wizard
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterExportWizard"/> class.
		/// </summary>
		public ParameterExportWizard()
		{
			InitializeComponent();
		}

		/// <inheritdoc />
		protected override void InitializePages()
		{
			base.InitializePages();
			
			// pageFilters already exists here, because the constructor runs InitializeComponent
			// before the base OnLoad calls this method.
			AddPage(pageFilters);
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include reals.
		/// </summary>
		public bool IncludeReals
		{
			get
			{
				return pageFilters.IncludeReals;
			}
			set
			{
				pageFilters.IncludeReals = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include integers.
		/// </summary>
		public bool IncludeIntegers
		{
			get
			{
				return pageFilters.IncludeIntegers;
			}
			set
			{
				pageFilters.IncludeIntegers = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include booleans.
		/// </summary>
		public bool IncludeBooleans
		{
			get
			{
				return pageFilters.IncludeBooleans;
			}
			set
			{
				pageFilters.IncludeBooleans = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include strings.
		/// </summary>
		public bool IncludeStrings
		{
			get
			{
				return pageFilters.IncludeStrings;
			}
			set
			{
				pageFilters.IncludeStrings = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include enumerations.
		/// </summary>
		public bool IncludeEnumerations
		{
			get
			{
				return pageFilters.IncludeEnumerations;
			}
			set
			{
				pageFilters.IncludeEnumerations = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include inactive parameters.
		/// </summary>
		public bool IncludeInactive
		{
			get
			{
				return pageFilters.IncludeInactive;
			}
			set
			{
				pageFilters.IncludeInactive = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to find parameters recursive.
		/// </summary>
		public bool FindRecursive
		{
			get
			{
				return pageFilters.FindRecursive;
			}
			set
			{
				pageFilters.FindRecursive = value;
			}
		}
		
		/// <inheritdoc />
		protected override void OnLoad(EventArgs e)
		{
			// The base runs first and builds and shows the page. The stored values set afterwards
			// then replace the designer's false defaults.
			base.OnLoad(e);
			
			// On first use the stored dimensions are an empty string, which is the setting's
			// default.
			FormExtensions.DeserializeDimensions(this, Settings.Default.ParameterExportWizardFormDimensions);
			
			IncludeReals = Settings.Default.IncludeReals;
			IncludeIntegers = Settings.Default.IncludeIntegers;
			IncludeBooleans = Settings.Default.IncludeBooleans;
			IncludeStrings = Settings.Default.IncludeStrings;
			IncludeEnumerations = Settings.Default.IncludeEnumerations;
			IncludeInactive = Settings.Default.IncludeInactive;
			FindRecursive = Settings.Default.FindRecursive;
		}

		/// <inheritdoc />
		protected override void OnClosing(CancelEventArgs e)
		{
			// Stored before base.OnClosing, so the choices and window size are kept whether the
			// wizard ends with OK or Cancel.
			Settings.Default.ParameterExportWizardFormDimensions = FormExtensions.SerializeDimensions(this);
			
			Settings.Default.IncludeReals = IncludeReals;
			Settings.Default.IncludeIntegers = IncludeIntegers;
			Settings.Default.IncludeBooleans = IncludeBooleans;
			Settings.Default.IncludeStrings = IncludeStrings;
			Settings.Default.IncludeEnumerations = IncludeEnumerations;
			Settings.Default.IncludeInactive = IncludeInactive;
			Settings.Default.FindRecursive = FindRecursive;
			
			base.OnClosing(e);
		}
		
		/// <inheritdoc />
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			
			try
			{
				// Saving happens only after the form has closed. Any failure is swallowed so that
				// closing never reports an error.
				Settings.Default.Save();
			}
			catch
			{
			}
		}
	}
}

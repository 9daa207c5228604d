using System.Windows.Forms;
using GUILib.Wizard;

namespace GUILib.ParameterExport
{
	/// <summary>
	/// Represents the filters page of the parameter export wizard.
	/// </summary>
	public partial class ParameterExportPage : WizardPage
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterExportPage"/> class.
		/// </summary>
		public ParameterExportPage()
		{
			// The designer creates every check box unchecked. The stored choices are applied later
			// by the wizard that owns this page.
			InitializeComponent();
		}
		
		/// <summary>
		/// Gets the page title.
		/// </summary>
		public override string Title
		{
			get
			{
				return GUILib.Properties.Resources.ParameterExportPageTitle;
			}
		}
		
		/// <summary>
		/// Gets the page sub-title.
		/// </summary>
		public override string SubTitle
		{
			get
			{
				return GUILib.Properties.Resources.ParameterExportPageSubTitle;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include reals.
		/// </summary>
		public bool IncludeReals
		{
			get
			{
				// Each option is read from and written to its check box directly, so the value is
				// whatever the check box shows at that moment.
				return checkBoxIncludeReals.Checked;
			}
			set
			{
				checkBoxIncludeReals.Checked = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include integers.
		/// </summary>
		public bool IncludeIntegers
		{
			get
			{
				return checkBoxIncludeInteger.Checked;
			}
			set
			{
				checkBoxIncludeInteger.Checked = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include booleans.
		/// </summary>
		public bool IncludeBooleans
		{
			get
			{
				return checkBoxIncludeBoolean.Checked;
			}
			set
			{
				checkBoxIncludeBoolean.Checked = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include strings.
		/// </summary>
		public bool IncludeStrings
		{
			get
			{
				return checkBoxIncludeString.Checked;
			}
			set
			{
				checkBoxIncludeString.Checked = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include enumerations.
		/// </summary>
		public bool IncludeEnumerations
		{
			get
			{
				return checkBoxIncludeEnum.Checked;
			}
			set
			{
				checkBoxIncludeEnum.Checked = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to include inactive parameters.
		/// </summary>
		public bool IncludeInactive
		{
			get
			{
				return checkBoxIncludeInactive.Checked;
			}
			set
			{
				checkBoxIncludeInactive.Checked = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to find parameters recursive.
		/// </summary>
		public bool FindRecursive
		{
			get
			{
				return checkBoxRecursive.Checked;
			}
			set
			{
				checkBoxRecursive.Checked = value;
			}
		}
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GUILib.ImportWizard.Filter;
using GUILib.Properties;

namespace GUILib.ImportWizard
{
	/// <summary>
	/// Contains each methods required to get each item from and to set each item into one or more data table columns.
	/// </summary>
	public class ModelicaColumnTemplate
	{
		/// <summary>
		/// the default value of an item, one entry per column
		/// </summary>
		protected object[] defaultValue;

		/// <summary>
		/// Creates a column template instance for the specified modelica type.
		/// </summary>
		/// <param name="type">the modelica type</param>
		/// <returns>a new column template instance</returns>
		public static ModelicaColumnTemplate Create(ModelicaType type)
		{
			// Each value type gets its own template. Unknown types fall back to plain string
			// columns.
			switch (type.ValueType)
			{
				case EnumValueType.Boolean:
					return new ModelicaBooleanColumnTemplate(type.DefaultValue);
					
				case EnumValueType.Enum:
					return new ModelicaEnumColumnTemplate(type);
					
				case EnumValueType.Integer:
					return new ModelicaIntegerColumnTemplate(type.DefaultValue);
					
				case EnumValueType.Real:
					return new ModelicaRealColumnTemplate(type.DefaultValue);
					
				case EnumValueType.Record:
					return new ModelicaRecordColumnTemplate(type);
					
				case EnumValueType.String:
					return new ModelicaStringColumnTemplate(type.DefaultValue);
					
				default:
					return new ModelicaColumnTemplate(type.DefaultValue);
			}
		}
		
		/// <summary>
		/// Allows derived classes to create instances of this class.
		/// </summary>
		/// <param name="defaultValue"></param>
		public ModelicaColumnTemplate(string defaultValue)
		{
			// One entry means one column per item. Record templates replace this array to span one
			// column per component.
			this.defaultValue = new object[] { defaultValue };
		}
		
		/// <summary>
		/// Gets the comparer to use for the specified column index.
		/// </summary>
		/// <param name="columnIndex">the column index to get the comparer for</param>
		/// <returns>the comparer</returns>
		public virtual IComparer GetComparer(int columnIndex)
		{
			return StringComparer.InvariantCultureIgnoreCase;
		}
		
		/// <summary>
		/// Get the number of columns an item spawns.
		/// </summary>
		public int ColumnsPerItem
		{
			// Item index i covers columns i*ColumnsPerItem to i*ColumnsPerItem+ColumnsPerItem-1.
			get { return this.defaultValue.Length; }
		}
		
		/// <summary>
		/// Adds the column to the given data table.
		/// </summary>
		/// <param name="table">the data table to add the column to</param>
		/// <param name="title">the new column's title</param>
		public virtual void AddColumn(DataTable table, string title)
		{
			table.Columns.Add(title);
		}
		
		/// <summary>
		/// Renames the column in the given data table at the specified item index.
		/// </summary>
		/// <param name="table">the data table to rename the column in</param>
		/// <param name="index">the item (not the column!) index to rename</param>
		/// <param name="title">the new column title</param>
		public virtual void RenameColumn(DataTable table, int index, string title)
		{
			table.Columns[index].ColumnName = title;
		}
		
		/// <summary>
		/// Moves the column in the given data table from the old item (not the column!) index to the new item (not the column!) index.
		/// </summary>
		/// <param name="table">the data table to move the column in</param>
		/// <param name="oldIndex">the old item (not the column!) index</param>
		/// <param name="newIndex">the new item (not the column!) index</param>
		public virtual void MoveColumn(DataTable table, int oldIndex, int newIndex)
		{
			table.Columns[oldIndex].SetOrdinal(newIndex);
		}
		
		/// <summary>
		/// Removes the column in the given data table from the specified item (not the column!) index.
		/// </summary>
		/// <param name="table">the data table to remove the column from</param>
		/// <param name="index">the item (not the column!) index</param>
		public virtual void RemoveColumnAt(DataTable table, int index)
		{
			table.Columns.RemoveAt(index);
		}

		/// <summary>
		/// Creates a data grid view column instance for the specified data column.
		/// </summary>
		/// <param name="column">the data column to create a data grid view column instance for</param>
		/// <returns>a new data grid view column instance</returns>
		public virtual DataGridViewColumn CreateColumn(DataColumn column)
		{
			return new DataGridViewTextBoxColumn
			{
				DataPropertyName = column.ColumnName,
				FillWeight = 1.0f,
				Name = column.ColumnName,
				SortMode = DataGridViewColumnSortMode.NotSortable,
			};
		}
		
		/// <summary>
		/// Applies the operation using the values in the specified row and column indices and sets the result in another column.
		/// </summary>
		/// <param name="row">the row to apply the operation</param>
		/// <param name="operation">the operation to apply</param>
		/// <param name="operand1Index">the first operand item (not the column!) index</param>
		/// <param name="operand2Index">the second operand item (not the column!) index</param>
		/// <param name="resultIndex">the column index to set the operation result in</param>
		public virtual void Apply(DataRow row, Func<object, object, object> operation, int operand1Index, int operand2Index, int resultIndex)
		{
			row[resultIndex] = operation(row[operand1Index], row[operand2Index]);
		}
		
		/// <summary>
		/// Applies the operation using the values in the specified row and column indices and sets the result in another column.
		/// </summary>
		/// <param name="row">the row to apply the operation</param>
		/// <param name="operation">the operation to apply</param>
		/// <param name="operandIndex">the operand item (not the column!) index</param>
		/// <param name="resultIndex">the column index to set the operation result in</param>
		public virtual void Apply(DataRow row, Func<object, object> operation, int operandIndex, int resultIndex)
		{
			row[resultIndex] = operation(row[operandIndex]);
		}

		/// <summary>
		/// Inserts the default value into the specified row at the specified item (not column!) index.
		/// </summary>
		/// <param name="row">the row to insert the default value into</param>
		/// <param name="index">the item (not column!) index</param>
		public void InsertDefaultItem(object[] row, int index)
		{
			// The row must have room for ColumnsPerItem slots starting at index*ColumnsPerItem.
			// Example: 3 columns per item, item 2 fills slots 6 to 8.
			Array.Copy(this.defaultValue, 0, row, index * ColumnsPerItem, ColumnsPerItem);
		}

		/// <summary>
		/// Parses the given string into the specified column index of the specified row.
		/// </summary>
		/// <param name="row">the row to parser the string into</param>
		/// <param name="index">the item (not column!) index to parse the string into</param>
		/// <param name="text">the string to parse</param>
		/// <remarks>By default the string is just set into the column as it is.</remarks>
		public virtual void ParseItem(object[] row, int index, string text)
		{
			// For single-column templates the item index and the column index are the same.
			row[index] = text;
		}
		
		/// <summary>
		/// Gets the string for the specified column of the specified row.
		/// </summary>
		/// <param name="row">the row to get the string for</param>
		/// <param name="index">the column index to convert</param>
		/// <param name="culture">the culture to use for conversion</param>
		/// <returns>the string representation of the item</returns>
		/// <remarks>By default the item is converted using .ToString() of the currently set value.</remarks>
		public virtual string ItemToString(DataRow row, int index, CultureInfo culture)
		{
			return String.Format(culture, "{0}", row[index]);
		}
	}

	public class ModelicaBooleanColumnTemplate : ModelicaColumnTemplate
	{
		public ModelicaBooleanColumnTemplate(string defaultValue) : base(defaultValue)
		{
			// A typed default is set before parsing, because ParseItem calls InsertDefaultItem on
			// empty or "false" text and that copies this slot onto itself.
			this.defaultValue[0] = false;
			
			this.ParseItem(this.defaultValue, 0, defaultValue);
		}
			
		public override IComparer GetComparer(int columnIndex)
		{
			return comparer;
		}
		
		public const string TrueString = "true";
		public const string FalseString = "false";

		public override void AddColumn(DataTable table, string title)
		{
			var column = table.Columns.Add(title, typeof(bool));
			foreach (DataRow row in table.Rows)
				row[column] = false;
			// Existing rows are filled first, since switching AllowDBNull off while rows hold
			// DBNull would throw.
			column.AllowDBNull = false;
		}
		
		public override DataGridViewColumn CreateColumn(DataColumn column)
		{
			return new DataGridViewCheckBoxColumn
			{
				DataPropertyName = column.ColumnName,
				FillWeight = 1.0f,
				Name = column.ColumnName,
				SortMode = DataGridViewColumnSortMode.NotSortable,
			};
		}

		public override void ParseItem(object[] row, int index, string text)
		{
			// Matching is exact and case-sensitive, so "True" or "1" throws.
			if(text == TrueString)
				row[index] = true;
			else if (String.IsNullOrEmpty(text) || text == FalseString)
				this.InsertDefaultItem(row, index);
			else
				throw new FormatException(Resources.ModelicaBooleanImportFormatError);
		}
		
		public override string ItemToString(DataRow row, int index, CultureInfo culture)
		{
			var item = row[index];
			// Null or DBNull becomes an empty string, which ParseItem reads back as the default.
			if (item == null || item == DBNull.Value)
				return String.Empty;
			else if (item is bool)
				return (bool) item ? TrueString : FalseString;
			else
				throw new InvalidCastException();
		}
		
		private static readonly IComparer comparer = Comparer<bool>.Default;
	}

	public class ModelicaEnumColumnTemplate : ModelicaColumnTemplate
	{
		public ModelicaEnumColumnTemplate(ModelicaType type) : base(type.DefaultValue)
		{
			this.enumAlternatives = type.EnumAlternatives;

			this.comparer = new EnumComparer(this.enumAlternatives);
			
			// Requires at least one alternative, or indexing throws. The first alternative is the
			// fallback default when the type default is empty.
			defaultValue[0] = this.enumAlternatives[0];
			
			this.ParseItem(this.defaultValue, 0, type.DefaultValue);
		}

		private readonly ModelicaEnumAlternative[] enumAlternatives;
		private readonly IComparer comparer;
			
		public override IComparer GetComparer(int columnIndex)
		{
			return this.comparer;
		}
		
		public override void AddColumn(DataTable table, string title)
		{
			var column = table.Columns.Add(title, typeof(ModelicaEnumAlternative));
			foreach (DataRow row in table.Rows)
				row[column] = this.enumAlternatives[0];
			column.AllowDBNull = false;
		}
		
		public override DataGridViewColumn CreateColumn(DataColumn column)
		{
			return new DataGridViewComboBoxColumn
			{
				DataPropertyName = column.ColumnName,
				DataSource = enumAlternatives,
				FillWeight = 1.0f,
				Name = column.ColumnName,
				SortMode = DataGridViewColumnSortMode.NotSortable,
			};
		}
		
		public override void ParseItem(object[] row, int index, string text)
		{
			if (String.IsNullOrEmpty(text))
				this.InsertDefaultItem(row, index);
			else
			{
				// Matches the identifier exactly and case-sensitively, not the comment shown in
				// the combo box.
				var alternative = this.enumAlternatives.Find(text);
				if (alternative == null)
					throw new FormatException(Resources.ModelicaEnumImportFormatError);
				row[index] = alternative;
			}
		}

		public override string ItemToString(DataRow row, int index, CultureInfo culture)
		{
			// Writes the identifier even though the grid displays the comment, so that ParseItem
			// can read it back.
			return ((ModelicaEnumAlternative) row[index]).Ident;
		}
	}
	
	public class ModelicaIntegerColumnTemplate : ModelicaColumnTemplate
	{
		public ModelicaIntegerColumnTemplate(string defaultValue) : base(defaultValue)
		{
			this.defaultValue[0] = 0;

			this.ParseItem(this.defaultValue, 0, defaultValue);
		}
		
		private static readonly IComparer comparer = Comparer<int>.Default;
			
		public override IComparer GetComparer(int columnIndex)
		{
			return comparer;
		}
		
		public override void AddColumn(DataTable table, string title)
		{
			var column = table.Columns.Add(title, typeof(int));
			foreach (DataRow row in table.Rows)
				row[column] = 0;
			column.AllowDBNull = false;
		}
		
		public override void ParseItem(object[] row, int index, string text)
		{
			if (String.IsNullOrEmpty(text))
				this.InsertDefaultItem(row, index);
			else
				row[index] = Int32.Parse(text);
		}
		
		public override string ItemToString(DataRow row, int index, CultureInfo culture)
		{
			var item = row[index];
			if (item == null || item == DBNull.Value || item is int)
				return base.ItemToString(row, index, culture);
			else
				throw new InvalidCastException();
		}
	}
	
	public class ModelicaRealColumnTemplate : ModelicaColumnTemplate
	{
		public ModelicaRealColumnTemplate(string defaultValue) : base(defaultValue)
		{
			this.defaultValue[0] = 0.0;
			
			this.ParseItem(this.defaultValue, 0, defaultValue);
		}
		
		private static readonly IComparer comparer = Comparer<double>.Default;
			
		public override IComparer GetComparer(int columnIndex)
		{
			return comparer;
		}
		
		public override void AddColumn(DataTable table, string title)
		{
			var column = table.Columns.Add(title, typeof(double));
			foreach (DataRow row in table.Rows)
				row[column] = 0.0;
			column.AllowDBNull = false;
		}

		public override void ParseItem(object[] row, int index, string text)
		{
			if (String.IsNullOrEmpty(text))
				this.InsertDefaultItem(row, index);
			else
				row[index] = Double.Parse(text, CultureInfo.InvariantCulture);
		}
		
		public override string ItemToString(DataRow row, int index, CultureInfo culture)
		{
			var item = row[index];
			if (item == null || item == DBNull.Value)
				return String.Empty;
			else if (item is double)
				return String.Format(culture, "{0:R}", item);
			else
				throw new InvalidCastException();
		}
	}
	
	public class ModelicaRecordColumnTemplate : ModelicaColumnTemplate
	{
		public ModelicaRecordColumnTemplate(ModelicaType type) : base(type.DefaultValue)
		{
			this.type = type;
			
			this.componentTemplates = type.RecordComponents.Select(Create).ToArray();

			// One slot per component. This also makes ColumnsPerItem equal the number of
			// components from here on.
			this.defaultValue = new object[componentTemplates.Length];
			this.ParseItem(this.defaultValue, 0, type.DefaultValue);
		}
		
		private readonly ModelicaType type;
		private readonly ModelicaColumnTemplate[] componentTemplates;
		
		public override IComparer GetComparer(int columnIndex)
		{
			// Record columns repeat the component pattern. Example: 3 components, column 7 maps to
			// component 1.
			var componentIndex = columnIndex % this.ColumnsPerItem;
			return this.componentTemplates[componentIndex].GetComparer(columnIndex);
		}
		
		public override void AddColumn(DataTable table, string title)
		{
			var matrix = (ModelicaMatrix) table;
			// With a one-dimensional matrix, columns get only the bare component names, without an
			// item-title prefix.
			var noPrefix = (matrix.Type.Dimension.Dimensions == 1);
			
			for(int i=0; i<this.ColumnsPerItem; i++)
			{
				var columnTitle = this.type.RecordComponents[i].Ident;
				if (!noPrefix)
					columnTitle = $"{title}.{columnTitle}";
				
				this.componentTemplates[i].AddColumn(table, columnTitle);
			}
		}
		
		public override void RenameColumn(DataTable table, int index, string title)
		{
			for (int i=0; i<this.ColumnsPerItem; i++)
				this.componentTemplates[i].RenameColumn(table, index*this.ColumnsPerItem + i, $"{title}.{this.type.RecordComponents[i].Ident}");
		}
		
		public override void MoveColumn(DataTable table, int oldIndex, int newIndex)
		{
			for (int j=0; j<this.ColumnsPerItem; j++)
			{
				var i = oldIndex < newIndex ? this.ColumnsPerItem - 1 - j : j;
				this.componentTemplates[i].MoveColumn(table, oldIndex*this.ColumnsPerItem + i, newIndex*this.ColumnsPerItem + i);
			}
		}
		
		public override void RemoveColumnAt(DataTable table, int index)
		{
			// removing in reverse order prevents the entire column set to be renamed during the removal
			for(int i=this.ColumnsPerItem; i>0;)
			{
				// Decrements before use, so i runs from ColumnsPerItem-1 down to 0.
				--i;
				this.componentTemplates[i].RemoveColumnAt(table, index*this.ColumnsPerItem + i);
			}
		}
		
		public override DataGridViewColumn CreateColumn(DataColumn column)
		{
			var result = this.componentTemplates[column.Ordinal % this.ColumnsPerItem].CreateColumn(column);
			// Every other record item gets a shaded background so neighbouring records can be told
			// apart.
			if ((column.Ordinal / this.ColumnsPerItem) % 2 != 0)
				result.DefaultCellStyle.BackColor = SystemColors.ControlLight;

			return result;
		}
		
		public override void ParseItem(object[] row, int index, string text)
		{
			if (String.IsNullOrEmpty(text))
			{
				for (int i = 0; i < this.ColumnsPerItem; i++)
					this.componentTemplates[i].InsertDefaultItem(row, index * this.ColumnsPerItem + i);
				return;
			}

			// Text must look exactly like RecordName(...), matched case-sensitively. Example:
			// R(1,x=2) for a record named R.
			if (!text.StartsWith(type.RecordName + "(", StringComparison.Ordinal) || !text.EndsWith(")", StringComparison.Ordinal))
				throw new FormatException(String.Format(Resources.ModelicaRecordImportError, this.type.RecordName));
			
			// Only the text between the parentheses is split into separate argument expressions.
			var parameterEnumerator = ModelicaIOFilter.EnumerateExpressions(text.Substring(type.RecordName.Length + 1, text.Length - type.RecordName.Length - 2)).GetEnumerator();
			var hasParameter = parameterEnumerator.MoveNext();
			
			var worklist = new KeyValuePair<int, string>(-1, null);
			var hadNamed = false;
			for (int i = 0; i < this.ColumnsPerItem; i++)
			{
				if (hasParameter)
					worklist = ParseArgument(parameterEnumerator.Current);
				// Positional arguments fill components in order. Once a named argument appears,
				// every remaining component takes its default.
				if (hasParameter && worklist.Key < 0)
				{
					if (String.IsNullOrEmpty(worklist.Value))
						throw new FormatException(Resources.ModelicaRecordImportErrorMissingParameter);
					else
						this.componentTemplates[i].ParseItem(row, (index * this.ColumnsPerItem) + i, worklist.Value);
					hasParameter = parameterEnumerator.MoveNext();
				}
				else
				{
					this.componentTemplates[i].InsertDefaultItem(row, (index * this.ColumnsPerItem) + i);
					hadNamed = true;
				}
			}

			// Leftover arguments must be named. A positional one here means too many arguments, or
			// a positional argument after a named one.
			while (hasParameter)
			{
				if (worklist.Key < 0)
					throw new FormatException(String.Format(hadNamed ? Resources.ModelicaRecordImportErrorUnnamedParameter : Resources.ModelicaRecordImportErrorComponentMismatch, this.type.RecordName, this.type.RecordComponents.Length));
				else if (String.IsNullOrEmpty(worklist.Value))
					throw new FormatException(Resources.ModelicaRecordImportErrorMissingParameter);
				else
					this.componentTemplates[worklist.Key].ParseItem(row, (index * this.ColumnsPerItem) + worklist.Key, worklist.Value);

				if (parameterEnumerator.MoveNext())
					worklist = ParseArgument(parameterEnumerator.Current);
				else
					hasParameter = false;
			}
		}
		
		/// <summary>
		/// parses a named argument of a modelica record and returns the component index and the argument value if possible
		/// </summary>
		/// <param name="parameter">the parameter to parse</param>
		/// <returns>a key-value pair containing the parameter index (or -1 for unnamed) and the argument value</returns>
		/// <exception cref="FormatException">the parameter is invalid</exception>
		private KeyValuePair<int, string> ParseArgument(string parameter)
		{
			// Splits at the first '=', so a value may itself contain '='.
			var equalSign = parameter.IndexOf('=');
			if (equalSign < 0)
				return new KeyValuePair<int, string>(-1, parameter);
			
			var name = parameter.Substring(0, equalSign).Trim();
			for (int i = 0; i < this.type.RecordComponents.Length; i++)
			{
				// Component names match exactly. An unknown name throws instead of being ignored.
				if (String.Equals(this.type.RecordComponents[i].Ident, name))
					return new KeyValuePair<int, string>(i, parameter.Substring(equalSign + 1).Trim());
			}
			
			throw new FormatException(String.Format(Resources.ModelicaRecordImportErrorUnknownComponent, this.type.RecordName, name));
		}

		public override void Apply(DataRow row, Func<object, object, object> operation, int operand1Index, int operand2Index, int resultIndex)
		{
			for(int i=0; i<this.ColumnsPerItem; i++)
				componentTemplates[i].Apply(row, operation, (operand1Index * this.ColumnsPerItem) + i, (operand2Index * this.ColumnsPerItem) + i, (resultIndex * this.ColumnsPerItem) + i);
		}
		
		public override void Apply(DataRow row, Func<object, object> operation, int operandIndex, int resultIndex)
		{
			for (int i=0; i<this.ColumnsPerItem; i++)
				componentTemplates[i].Apply(row, operation, (operandIndex * this.ColumnsPerItem) + i, (resultIndex * this.ColumnsPerItem) + i);
		}
		
		public override string ItemToString(DataRow row, int index, CultureInfo culture)
		{
			var result = new StringBuilder(type.RecordName);
			result.Append('(');
			for (int i = 0; i < this.componentTemplates.Length; i++)
			{
				if (i > 0)
					result.Append(',');
				// Components are joined with ',' and no names, which ParseItem reads back as
				// positional arguments.
				result.Append(this.componentTemplates[i].ItemToString(row, index * this.ColumnsPerItem + i, culture));
			}
			result.Append(')');
			
			return result.ToString();
		}
	}
	
	public class ModelicaStringColumnTemplate : ModelicaColumnTemplate
	{
		public ModelicaStringColumnTemplate(string defaultValue) : base(defaultValue)
		{
			this.ParseItem(this.defaultValue, 0, defaultValue);
		}
		
		public override void ParseItem(object[] row, int index, string text)
		{
			// Surrounding whitespace is ignored. An empty or whitespace-only text becomes the
			// default.
			if (text != null)
				text = text.Trim();
			
			if (String.IsNullOrEmpty(text))
				this.InsertDefaultItem(row, index);
			else
			{
				if (text.Length < 2 || text[0] != '"' || text[text.Length - 1] != '"')
					throw new FormatException(Resources.ModelicaImportFormatError);
				
				// determine whether the string contains any unescaped '"'
				var buffer = new StringBuilder();
				var backslashes = 0;
				// The outer quotes are dropped and escape sequences are kept as written. A '"'
				// preceded by an even number of backslashes ends the string early and is rejected.
				for (int i=1; i<text.Length-1; i++)
				{
					var c = text[i];
					buffer.Append(c);
					if (c == '"' && backslashes % 2 == 0)
						throw new FormatException(Resources.ModelicaStringImportFormatError);
					else if (c == '\\')
						++backslashes;
					else
						backslashes = 0;
				}

				row[index] = buffer.ToString();
			}
		}
		
		public override string ItemToString(DataRow row, int index, CultureInfo culture)
		{
			var item = row[index];
			if (item == null || item == DBNull.Value)
				return String.Empty;
			else if (item is string)
				return '"' + (string) item + '"';
			else
				throw new InvalidCastException();
		}
	}
}

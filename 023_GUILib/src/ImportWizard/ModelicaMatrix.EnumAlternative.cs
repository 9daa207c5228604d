/*
 * Represents one enum choice as an identifier plus an optional comment. Equality and hashing use
 * only the identifier, while display text prefers the comment. XML serialization writes and reads
 * only the identifier, so the comment does not survive a round trip. The Find extension looks
 * alternatives up by an exact, case-sensitive identifier match.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace GUILib.ImportWizard
{
	/// <summary>
	/// Describes an alternative for a modelica enum.
	/// </summary>
	[Serializable]
	public class ModelicaEnumAlternative : IEquatable<ModelicaEnumAlternative>, IXmlSerializable
	{
		public ModelicaEnumAlternative(string ident, string comment = null)
		{
			this.ident = ident;
			this.Comment = comment;
		}
		
		/// <summary>
		/// Leaves ident null so that ReadXml can fill it in.
		/// </summary>
		public ModelicaEnumAlternative()
		{
		}
		
		private string ident;
		public string Ident
		{
			get { return this.ident; }
		}
		
		public string Comment { get; }
	
		public override bool Equals(object obj)
		{
			return this.Equals(obj as ModelicaEnumAlternative);
		}
	
		public override int GetHashCode()
		{
			return this.Ident?.GetHashCode() ?? 0;
		}
	
		public override string ToString()
		{
			if (!String.IsNullOrEmpty(this.Comment))
				return this.Comment;
			else
				return this.Ident;
		}
	
		public bool Equals(ModelicaEnumAlternative other)
		{
			return String.Equals(this.Ident, other?.Ident);
		}
	
		public XmlSchema GetSchema()
		{
			return null;
		}
	
		public void ReadXml(XmlReader reader)
		{
			this.ident = reader.ReadElementContentAsString();
		}
	
		public void WriteXml(XmlWriter writer)
		{
			writer.WriteString(this.Ident);
		}
	}

	public static class ModelicaEnumAlternativeExtensions
	{
		public static ModelicaEnumAlternative Find(this System.Collections.Generic.IEnumerable<ModelicaEnumAlternative> sequence, string ident)
		{
			foreach (var e in sequence)
			{
				if (String.Equals(e.Ident, ident))
					return e;
			}
			// Returns null when nothing matches; the enum column parser turns that into a
			// FormatException.
			return null;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace SID2Modelica
{
    /// <summary>
    /// Describes a SID file structure as a containment tree of SID relations or SID nodes (i.e. elements)
    /// IMPORTANT : This is a SIMMECHANICS v4/v3 Implementation of the SIDFile structure
    /// NOTE 1 : In a definition tree, each element may either be only a Node or 
    /// be the node of a relation that includes one or more related children.
    /// The SIDFile root element cannot be Relation.
    /// NOTE 2 : This definition of SIDFile only describes the "get" messages, the "set" messages 
    /// and the modal matrices have not been treated here yet.
    /// </summary>
    public class SIDStructure
    {

        public class SIDNode
		{
			virtual public List<SIDRelation> children { get; set; } = new List<SIDRelation>();
			public string name;
			public List<string> aliases; // Optional
			public SIDType type;

            /// <summary>
            /// The first name is canonical and the rest become aliases; an empty sequence throws.
            /// </summary>
            public SIDNode(in IEnumerable<string> names, SIDType type)
            {
                name = names.First();
				aliases = new List<string>(names.Skip(1));
                this.type = type;
			}

			public SIDNode(string name, SIDType type)
            {
				this.name = name;
				this.type = type;
			}

            public bool HasNameOrAlias(string nameOrAlias)
            {
                // Name and alias matching ignores case.
                return name.Equals(nameOrAlias, StringComparison.InvariantCultureIgnoreCase)
                    || (aliases != null && aliases.Any(c => c.Equals(nameOrAlias, StringComparison.InvariantCultureIgnoreCase)));
            }

			/// <summary>
			/// Creates a child SIDLineDefinition as a SIDRelation or SIDTaylor
			/// </summary>
			/// <param name="name">Name of the child item</param>
			/// <param name="type">SIDType of the child item</param>
			/// <param name="multiplicity">SIDMultiplicity of the child item</param>
			/// <returns></returns>
			public SIDRelation addChildNode(string name, SIDType type, SIDMultiplicity multiplicity = SIDMultiplicity.one)
            {
				SIDRelation node = null;
				// Taylor children get the shared fixed Taylor layout instead of their own child
				// list.
				if (type == SIDType.Taylor) {
					node = new SIDTaylor(name, multiplicity);
				}
				else
				{
					node = new SIDRelation(name, type, multiplicity);
				}
				children.Add(node);
				return node;
			}

            /// <summary>
            /// Determines if the SIDNode (where this method is called) owns a child with the 
            /// name, an not just a value with the parameter name.
            /// </summary>
            /// <param name="name">name of the SIDLine to be checked</param>
            /// <returns>True if there is a direct child with parameter name</returns>
			public virtual Boolean acceptsChild(string name)
            {
                if (type == SIDType.IndexedValue || type == SIDType.Value)
                {
                    return false;       // A value or an indexed value never has child
                }

                // Unlike getChild, this ignores aliases and compares names case-sensitively.
                var child = children.FirstOrDefault(c => c.name == name);
                if (child != null)
                {
                    return true;
                }

                return false;
            }

			public virtual SIDRelation getChild(string name, Boolean recursive = false)
            {
                SIDRelation child = children.FirstOrDefault(c => c.HasNameOrAlias(name));
				// The recursive search goes only one level deeper and returns the first match in
				// declaration order.
				if (recursive && child == null)
                {
					foreach (SIDRelation subChild in children)
                    {
                        child = subChild.getChild(name);
						if (child != null)
                        {
							break;
						}
					}                    
                }
                return child;
            }
        }

        public class SIDRelation : SIDNode
        {
            public SIDMultiplicity multiplicity;

            public SIDRelation(string name, SIDType type, SIDMultiplicity multiplicity = SIDMultiplicity.one) : base(name, type)
            {
                this.multiplicity = multiplicity;
            }

            public SIDRelation(IEnumerable<string> names, SIDType type, SIDMultiplicity multiplicity = SIDMultiplicity.one) : base(names, type)
            {
                this.multiplicity = multiplicity;
            }
        }

        protected class SIDTaylor : SIDRelation
        {
            /// <summary>
            /// Shared by every Taylor node, so this list must not be changed per node.
            /// </summary>
            protected static List<SIDRelation> taylorChildren = new List<SIDRelation> {
                new SIDRelation("order", SIDType.Value),
                new SIDRelation("nrow", SIDType.Value),
                new SIDRelation("ncol", SIDType.Value),
                new SIDRelation("nq", SIDType.Value),
                new SIDRelation("nqn", SIDType.Value),   // SimMechanics v4 - new in sid file
                new SIDRelation(new string[] { "structure", "struct" }, SIDType.Value),
                new SIDRelation("m0", SIDType.IndexedValue, SIDMultiplicity.manyOrZero),
                new SIDRelation("m1", SIDType.IndexedValue, SIDMultiplicity.manyOrZero),
                new SIDRelation("mn", SIDType.IndexedValue, SIDMultiplicity.manyOrZero)
        };

            /// <summary>
            /// Children added through addChildNode on a Taylor node go into this shared list and
            /// apply to all Taylor nodes.
            /// </summary>
            override public List<SIDRelation> children => taylorChildren;

            public SIDTaylor(string name, SIDMultiplicity multiplicity = SIDMultiplicity.one) : base(name, SIDType.Taylor, multiplicity) { }
        }

        public enum SIDType
        {
            File,
            Empty,		// A line with no text but the CR : not respecting the pattern
            Comment,	// Comment type (?) - with :
            Value,		// key_without_index = value
            IndexedValue,// key_with_index = value - child value of Taylor structure - need to be ordered
            Taylor,		// Multi_dimensional array
            Object,		// Taylor object T ? V ? - not detailed in the assessed file
            Class,		// user-defined type
            Array		// array of child objects
        }

        public enum SIDMultiplicity
        {
            one,
            many,
            oneOrZero,
            manyOrZero
        }

		public SIDNode sidFile = new SIDNode("File", SIDType.File);

        public SIDStructure()
        {
            // The file root has a part array holding a single modal class, and all sections below
            // hang off modal.
            var part = sidFile.addChildNode("part", SIDType.Array, SIDMultiplicity.one)
                              .addChildNode("modal", SIDType.Class, SIDMultiplicity.one);

			var refmod = part.addChildNode("refmod", SIDType.Object, SIDMultiplicity.one);     // Mechanical object in dxdt form
            refmod.addChildNode("mass", SIDType.Value, SIDMultiplicity.one);
            refmod.addChildNode("nelastq", SIDType.Value, SIDMultiplicity.one);
            refmod.addChildNode("ielastq", SIDType.IndexedValue, SIDMultiplicity.many);

            // The children below belong to each node entry in the frame array, not to frame
            // itself.
            var frame = part.addChildNode("frame", SIDType.Array, SIDMultiplicity.one).addChildNode("node", SIDType.Class, SIDMultiplicity.many);
            frame.addChildNode("rframe", SIDType.Value, SIDMultiplicity.one);
            frame.addChildNode("origin", SIDType.Taylor, SIDMultiplicity.one);
            frame.addChildNode("phi", SIDType.Taylor, SIDMultiplicity.one);
            frame.addChildNode("psi", SIDType.Taylor, SIDMultiplicity.one);
            frame.addChildNode("AP", SIDType.Taylor, SIDMultiplicity.one);

            // Aliases let files with the other spelling, such as "mCM" or "mmi", map to the same
            // element.
            part.addChildNode("mdCM", SIDType.Taylor, SIDMultiplicity.oneOrZero).aliases = new List<string> { "mCM" };
            part.addChildNode("J", SIDType.Taylor, SIDMultiplicity.one).aliases = new List<string> { "mmi" };
            part.addChildNode("Ct", SIDType.Taylor, SIDMultiplicity.one);
            part.addChildNode("Cr", SIDType.Taylor, SIDMultiplicity.one);
            part.addChildNode("Me", SIDType.Taylor, SIDMultiplicity.one);
            part.addChildNode("Gr", SIDType.Taylor, SIDMultiplicity.one);
            part.addChildNode("Ge", SIDType.Taylor, SIDMultiplicity.one);
            part.addChildNode("Oe", SIDType.Taylor, SIDMultiplicity.one);
            part.addChildNode("ksigma", SIDType.Taylor, SIDMultiplicity.one);
            part.addChildNode("Ke", SIDType.Taylor, SIDMultiplicity.one);
            part.addChildNode("De", SIDType.Taylor, SIDMultiplicity.one);
        }
    }
}

/*
 * Wraps a dynamic SimulationX component object behind the SimulationXComponent interface, so the
 * wrapper can be compared, hashed and sorted. Most properties read straight through to the wrapped
 * object on each access. Ident and Type are read once in the constructor and then kept. Parent,
 * getConnectedConnections and getSubcomponents build a SimulationXComponentFactory from the stored
 * FaultData, then use it to find or wrap related objects. Equality uses Ident plus Type.Ident,
 * while ordering uses Ident alone.
 */
using System;
using System.Collections.Generic;
using SimulationXComponent = FaultAugmenterTools.SimulationXComponent;

namespace FaultAugmenterTools
{
    class SimulationXComponentImpl : SimulationXComponent, IEquatable<SimulationXComponent>, IComparable, IComparable<SimulationXComponent>, IComparable<SimulationXComponentImpl>
    {
        #region Private members

        /// <summary>
        /// The wrapped object, late-bound through dynamic, so member names such as Name, X or
        /// Connectors are only resolved at run time.
        /// </summary>
        protected dynamic inComp;
        /// <summary>
        /// Cached copy of the wrapped object's Ident, taken at construction and used by equality,
        /// hashing and ordering.
        /// </summary>
        protected string ident;
        /// <summary>
        /// Type wrapper built once at construction, so a later ChangeType on the wrapped object
        /// does not refresh it.
        /// </summary>
        protected SimulationXType ty;
        protected FaultData faultData;

        #endregion
        #region Public properties

        public FaultAugmenterTools.SimulationXType Type
        {
            get
            {
                return ty;
            }
            set
            {
            }
        }

        public string Ident
        {
            get
            {
                return ident;
            }
            set
            {
            }
        }

        public string RelIdent
        {
            get
            {
                return inComp.Document.GetRelIdent(inComp);
            }
            set
            {
            }
        }

        public string Name
        {
            get
            {
                return inComp.Name;
            }
            set
            {
            }
        }

        /// <summary>
        /// Builds a fresh factory on each read and looks up the parent by the wrapped parent's
        /// Ident.
        /// </summary>
        public SimulationXComponent Parent
        {
            get
            {
                SimulationXComponentFactory factory = new SimulationXComponentFactory(faultData);
                return (SimulationXComponent)factory.findComponent(inComp.Parent.Ident);
            }
            set { }
        }

        public int X
        {
            get
            {
                return inComp.X;
            }
            set
            {
                inComp.X = value;
            }
        }

        public int Y
        {
            get
            {
                return inComp.Y;
            }
            set
            {
                inComp.Y = value;
            }
        }

        public int X1
        {
            get
            {
                return inComp.X1;
            }
            set
            {
            }
        }

        public int X2
        {
            get
            {
                return inComp.X2;
            }
            set { }
        }

        public int Y1
        {
            get
            {
                return inComp.Y1;
            }
            set
            {
            }
        }

        public int Y2
        {
            get
            {
                return inComp.Y2;
            }
            set
            {
            }
        }

        /// <summary>
        /// Uses the component's own Connectors when there are any. If there are none, it falls back
        /// to the Connectors of the BaseEntities element at index 1, the same rule getConnectors
        /// applies.
        /// </summary>
        public dynamic Connectors
        {
            get
            {
                if (getComp().Connectors.Count == 0)
                {
                    dynamic BaseEntities = getComp().BaseEntities[1];
                    return BaseEntities.Connectors;
                }
                return getComp().Connectors;
            }
            set { }
        }

        public dynamic Parameters
        {
            get
            {
                return getComp().Parameters;
            }
            set { }
        }

        public dynamic Results
        {
            get
            {
                return getComp().Results;
            }
            set { }
        }

        public dynamic Connections
        {
            get
            {
                return getComp().Connections;
            }
            set { }
        }

        public dynamic Children
        {
            get
            {
                return getComp().Children;
            }
            set { }
        }

        public dynamic Value
        {
            get
            {
                return getComp().Value;
            }
            set
            {
                getComp().Value = value;
            }
        }

        /// <summary>
        /// Any exception raised while reading the picture from the wrapped object is swallowed, and
        /// null is returned instead.
        /// </summary>
        public dynamic TreeItemPicture
        {
            get
            {
                try
                {
                    return getComp().TreeItemPicture;
                }
                catch
                {
                    return null;
                }
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Copies Ident and the type immediately, so later reads of Ident and Type do not consult
        /// the wrapped object.
        /// </summary>
        public SimulationXComponentImpl(dynamic inComp, FaultData faultData)
        {
            this.inComp = inComp;
            ident = inComp.Ident;
            ty = new SimulationXType(inComp.Type, faultData);
            this.faultData = faultData;
        }
        /// <summary>
        /// Leaves every field at its default, including the wrapped object.
        /// </summary>
        public SimulationXComponentImpl()
        {
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Any argument that is not a SimulationXComponent, null included, sorts as -1, which
        /// places this instance first.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is SimulationXComponent)
                return CompareTo((SimulationXComponent)obj);
            else
                return -1;
        }

        public override bool Equals(object obj)
        {
            return obj is SimulationXComponent && Equals((SimulationXComponent)obj);
        }

        /// <summary>
        /// Two wrappers are equal when both the component Ident and the type Ident match, even if
        /// they wrap different dynamic objects.
        /// </summary>
        public bool Equals(SimulationXComponent comp)
        {
            return Ident == comp.Ident && Type.Ident == comp.Type.Ident;
        }

        /// <summary>
        /// Combines the same two fields as Equals so that equal wrappers hash alike. With hash
        /// codes h1 and h2 the result is (13*7 + h1)*7 + h2 = 637 + 7*h1 + h2, with overflow
        /// wrapping in the default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 13;
            hash = (hash * 7) + Ident.GetHashCode();
            hash = (hash * 7) + Type.Ident.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Orders by Ident only, so two components with the same Ident compare as 0 whatever their
        /// types.
        /// </summary>
        public int CompareTo(SimulationXComponent other)
        {
            return Ident.CompareTo(other.Ident);
        }

        public int CompareTo(SimulationXComponentImpl other)
        {
            return Ident.CompareTo(other.Ident);
        }

        protected dynamic getComp()
        {
            return inComp;
        }

        public dynamic getConnectors()
        {
            if (getComp().Connectors.Count == 0)
            {
                dynamic BaseEntities = getComp().BaseEntities[1];
                return BaseEntities.Connectors;
            }
            return getComp().Connectors;
        }

        public void ChangeType(string newType)
        {
            getComp().ChangeType(newType);
        }

        /// <summary>
        /// Scans every connection in the active document, wraps each through the factory, and keeps
        /// only SimulationXConnection instances with at least one pin whose Parent.Ident equals
        /// this Ident. Because the result is a HashSet using the Equals above, a connection with
        /// both pins on this component is stored once.
        /// </summary>
        public virtual HashSet<SimulationXComponent> getConnectedConnections()
        {
            HashSet<SimulationXComponent> result = new HashSet<SimulationXComponent>();
            SimulationXComponentFactory factory = new SimulationXComponentFactory(faultData);
            foreach (dynamic conn in faultData.SimX.ActiveDocument.Connections)
            {
                SimulationXComponent xnConn = (SimulationXComponent)factory.createComponent(conn);

                if (xnConn is SimulationXConnection)
                {
                    foreach (SimulationXComponent pin in ((SimulationXConnection)xnConn).getConnectedPins())
                    {
                        // Each Parent access builds a new factory and performs a lookup, so this
                        // test costs one lookup per pin.
                        if (pin.Parent.Ident == Ident)
                        {
                            result.Add(xnConn);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Wraps each direct child of the component through the factory. Children that compare
        /// equal by Ident and type collapse into one entry.
        /// </summary>
        public virtual HashSet<SimulationXComponent> getSubcomponents()
        {
            HashSet<SimulationXComponent> result = new HashSet<SimulationXComponent>();
            SimulationXComponentFactory factory = new SimulationXComponentFactory(faultData);
            foreach (dynamic child in getComp().Children)
            {
                result.Add((SimulationXComponent)factory.createComponent(child));
            }
            return result;
        }

        #endregion
    }
}

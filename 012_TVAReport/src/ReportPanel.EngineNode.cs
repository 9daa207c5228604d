/*
 * Scans the simulation document for objects whose type is configured as a line or V engine, builds
 * an engine model from each match with its cylinders and parameter values, and adds an "Engine
 * Data" node to the report tree. Each cylinder element that is built is also appended to the
 * torsional table, so this scan fills _engine, _engineTable and _torsionalTable together. When
 * several objects match, _engine keeps whichever engine was assigned last.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using TVAReport.Tables;
using System.Linq;
using System.Collections;



namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {

        /// <summary>
        /// Returns the added node, or null when _engine is null after the scan or when a VEngine
        /// configuration fails to parse; _engine is not cleared here, so with no matching object
        /// the result depends on its earlier value.
        /// </summary>
        private TreeNode GetEngine(TreeNode tnRoot)
        {
            TreeNode tnEng = null;
            foreach (dynamic ele in _simxDoc.SimObjects)
            {
                // Reset for each object but shared by both branches, so an object whose type is in
                // both LEngine and VEngine carries the line-engine cylinder count into the V
                // check: 3 line cylinders plus 0 V cylinders still gives _j = 3.
                int _j = 0; // Used to count cylinders
                if (_conf.LEngine.ContainsKey(ele.Type.Ident))
                {
                    try
                    {
                        // LEngine  XTY3A0\VZC_Engine15_LINE
                        _engine = new LEngine(ele, _conf.LEngine[ele.Type.Ident]);

                        // Set right after construction and before any cylinder is added.
                        _engine.OrderStep = Convert.ToDouble(_conf.OrderStep);
                        // CompIdent will be used to match TorsionalTable2.Element properties (to match TT.Element will Type "COMP2003-Torsional" have to
                        // be used. 
                        _engine.CompIdent = ele.GetRelIdent(_simxDoc);                  // XTY3A0100
                        _engine.TypeIdent = ele.Type.Ident;                             // VZC_Engine15_LINE
                        // Stays true until at least one configured cylinder is found, either among
                        // the children or, as a fallback, among the siblings.
                        _engine.IsRestricted = true;

                        foreach (dynamic e in ele.Children)
                        {
                            if (e.Type != null && _conf.EngineCylinders.ContainsKey(e.Type.Ident))
                            {
                                // A cylinder still counts and clears IsRestricted when AddCylinder
                                // returns null; only non-null elements reach the torsional table.
                                Element entity = _engine.AddCylinder(_conf.EngineCylinders[e.Type.Ident], e, _conf);
                                if (entity != null)
                                {
                                    _torsionalTable.Elements.Add(entity);
                                }
                                _engine.IsRestricted = false;
                                _j += 1;
                            }
                        }

                        // With no cylinder among its own children, the engine's siblings are
                        // searched instead, e.g. 0 child cylinders and 4 sibling cylinders gives
                        // _j = 4. IsBrowseable is only set when cylinders came from the children.
                        if (_j == 0)
                        {
                            foreach (dynamic e in ele.Parent.Children)
                            {
                                if (e.Type != null && _conf.EngineCylinders.ContainsKey(e.Type.Ident))
                                {
                                    Element entity = _engine.AddCylinder(_conf.EngineCylinders[e.Type.Ident], e, _conf);
                                    if (entity != null)
                                    {
                                        _torsionalTable.Elements.Add(entity);
                                    }
                                    _engine.IsRestricted = false;
                                    _j += 1;
                                }
                            }

                        }
                        else
                        {
                            _engine.IsBrowseable = true;
                        }

                    }
                    catch (System.ArgumentException)
                    {
                        MessageBox.Show(string.Format("Error when I tried to parse configuration for the engine: \"{0}\"", 
                            _conf.LEngine[ele.Type.Ident]));
                        // Skips this object's parameter copy and its VEngine check.
                        continue;
                    }
                    // Only the object's own parameters qualify, those whose Ident is the object's
                    // Ident, a dot and the parameter name.
                    foreach (dynamic para in ele.Parameters)
                    {
                        if (para.Ident == string.Format("{0}.{1}", ele.Ident, para.Name))
                        {
                            // ParameterNames maps engine keys to simulation parameter names, so
                            // the lookup is by value and returns the matching keys.
                            IEnumerable<string> names = _engine.ParameterNames.Where(a => a.Value == para.Name).Select(a => a.Key);
                            if (names.Count()> 0)
                            {
                                if (para.GetProperty(SimX39.SimProperty.simIsHidden) == 0)
                                {
                                    // When several keys map to the same name, only the first one
                                    // is set.
                                    _engine.SetParameter(names.First(), para.Eval());
                                }
                                else
                                {
                                    // Hidden parameters are written as 0 instead of their
                                    // evaluated value.
                                    _engine.SetParameter(names.First(), 0);
                                }
                            }
                        }
                    }

                }


                // Not an else branch, so a type listed in both maps is built twice and the VEngine
                // replaces the LEngine in _engine.
                if (_conf.VEngine.ContainsKey(ele.Type.Ident))
                {
                    // 1. Define VEngine element
                    try
                    {
                        _engine = new VEngine(ele, _conf.VEngine[ele.Type.Ident]);  // XTY3X0\VZC_NonRigidEngine20_STD
                        _engine.OrderStep = Convert.ToDouble(_conf.OrderStep);
                        // CompIdent will be used to match TorsionalTable2.Element properties (to match TT.Element will Type "COMP2003-Torsional" have to
                        // be used. 
                        _engine.CompIdent = ele.GetRelIdent(_simxDoc);                  // XTY3X0101
                        _engine.TypeIdent = ele.Type.Ident;                             // VZC_NonRigidEngine20_STD
                        _engine.IsRestricted = true;


                        // 2. Add childrens
                        foreach (dynamic e in ele.Children)
                        {
                            // Unlike the line engine, there is no fallback to the siblings when
                            // the children hold no cylinders.
                            if (e.Type != null && _conf.EngineCylinders.ContainsKey(e.Type.Ident))
                            {

                                Element entity = _engine.AddCylinder(_conf.EngineCylinders[e.Type.Ident], e, _conf);
                                if (entity != null)
                                {
                                    _torsionalTable.Elements.Add(entity);
                                }
                                _engine.IsRestricted = false;
                                _j += 1;

                            }
                        }

                        // Because _j is shared, this can also be true from cylinders counted in
                        // the line-engine branch.
                        if (_j > 0)
                        {
                            _engine.IsBrowseable = true;
                        }

                    }
                    catch (System.ArgumentException)
                    {
                        MessageBox.Show(string.Format("Error when I tried to parse configuration for the engine: \"{0}\"", _conf.VEngine[ele.Type.Ident]));
                        // A VEngine parse error aborts the whole scan and returns null. An LEngine
                        // error only shows the message and continues with the next object.
                        return null;
                    }

                    // Same parameter copy as for the line engine: own parameters only, first
                    // matching key, hidden ones set to 0.
                    foreach (dynamic para in ele.Parameters)
                    {
                        if (para.Ident == string.Format("{0}.{1}", ele.Ident, para.Name))
                        {
                            IEnumerable<string> names = _engine.ParameterNames.Where(a => a.Value == para.Name).Select(a => a.Key);
                            if (names.Count()> 0)
                            {
                                if (para.GetProperty(SimX39.SimProperty.simIsHidden) == 0)
                                {
                                    _engine.SetParameter(names.First(), para.Eval());
                                }
                                else
                                {
                                    _engine.SetParameter(names.First(), 0);
                                }
                            }
                        }
                    }

                }

            }
            // Built even when _engine is null; the tree node is only added when an engine exists.
            _engineTable = new EngineTable(_engine);
            if (_engine != null)
            {
                tnEng = tnRoot.Nodes.Add("Engine Data");
                // The check box mirrors the table's visibility, and the node name is the table
                // type's full name.
                tnEng.Checked = _engineTable.Visible;
                tnEng.Name = typeof(EngineTable).FullName;
                tnEng.ImageIndex = 0;
                tnEng.SelectedImageIndex = 0;
            }

            return tnEng;
        }


    }
}

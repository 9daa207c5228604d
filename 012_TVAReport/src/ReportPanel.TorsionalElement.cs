/*
 * Builds one row of the torsional report table from a simulation entity. It walks the entity's own
 * visible parameters and builds a lookup key from the base type's ident and the parameter name.
 * That key is matched against the configured damping, inertia, stiffness and speed-ratio sets, and
 * the parameter's numeric value is copied into an Element. The element is added to the table only
 * if at least one parameter matched.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SimX39;

namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {
        /// <summary>
        /// Returns the number of parameters that matched a configured key, so zero means the entity
        /// added nothing to the table.
        /// </summary>
        private int GetTorsionalElement(object ent, bool bIsEngine)
        {
            int nNumOfParam = 0;
            // Shared across loop iterations, so each successful conversion path below sets it
            // again before it is used.
            bool bIsInSI = false;
            Element element = new Element(((dynamic)ent).Ident, ((dynamic)ent).BasedOn.Ident);
            if (bWriteCompleteIdentsToTable.Checked)
            {
                // Drops the document ident plus dot from the full ident, e.g. "Doc.Shaft1" becomes
                // "Shaft1"; Replace removes every occurrence, not just a leading one.
                element.Name = ((string)((dynamic)ent).Ident).Replace(((dynamic)ent).Document.Ident + ".", "");
            }
            else
            {
                element.Name = ((dynamic)ent).Name;
            }
            element.Description = ((dynamic)ent).Comment;
            foreach (dynamic item in ((dynamic)ent).Parameters)
            {
                // Skips parameters whose Parent is another object and those flagged hidden.
                if (item.Parent == ent && !(item.GetProperty(SimProperty.simIsHidden) > 0))
                {
                    // For example, base ident "Disk" and parameter "J" give the key "Disk.J".
                    string key = $"{((dynamic)ent).BasedOn.Ident.ToString()}.{item.Name}";
                    double result;
                    try
                    {
                        try
                        {
                            // Null, empty or "{"-prefixed values become NaN without evaluation;
                            // other text that is not a number throws FormatException.
                            result = ((item.Value != null && !string.IsNullOrEmpty(item.Value.ToString()) && !item.Value.ToString().StartsWith("{")) ? Convert.ToDouble(item.Value) : double.NaN);
                            bIsInSI = false;
                        }
                        catch (FormatException)
                        {
                            try
                            {
                                // Fallback: the evaluated result is taken and marked as SI, while
                                // a direct literal is marked not SI.
                                result = Convert.ToDouble(item.Eval());
                                bIsInSI = true;
                            }
                            catch (FormatException)
                            {
                                result = double.NaN;
                            }
                        }
                        // Checks run in this order, so a key found in several sets is stored and
                        // counted only once.
                        if (_conf.Damping.ContainsKey(key))
                        {
                            switch (_conf.Damping[key].KindOfDamping)
                            {
                                case DampingKind.b:
                                    element.DampingIsInSI = bIsInSI;
                                    element.Damping = result;
                                    element.UnitDamping = item.Unit;
                                    break;
                                case DampingKind.D:
                                    element.LehrDamping = result;
                                    break;
                                case DampingKind.psi:
                                    element.PsiDamping = result;
                                    break;
                            }
                            nNumOfParam++;
                        }
                        else if (_conf.Inertias.Contains(key))
                        {
                            element.InertiaIsInSI = bIsInSI;
                            element.Inertia = result;
                            element.UnitInertia = item.Unit;
                            nNumOfParam++;
                        }
                        else if (_conf.Stiffnesses.Contains(key))
                        {
                            element.StiffnessIsInSI = bIsInSI;
                            element.Stiffness = result;
                            element.UnitStiffness = item.Unit;
                            nNumOfParam++;
                        }
                        else if (_conf.SpeedRatio.ContainsKey(key))
                        {
                            element.SpeedRatio = result;
                            element.KindOfRatio = _conf.SpeedRatio[key].KindOfRatio;
                            nNumOfParam++;
                        }
                    }
                    catch (InvalidCastException)
                    {
                        Array values = item.Eval();
                    }
                }
            }
            if (nNumOfParam > 0)
            {
                // Elements without any matched parameter are not added.
                _torsionalTable.Elements.Add(element);
            }
            return nNumOfParam;
        }
    }
}

/*
 * Turns numeric results into display strings whose precision depends on the column kind. It also
 * builds a label for a dynamic owner object from an ancestor's relative identifier plus the
 * owner's comment.
 */
using System;
using Microsoft.Win32;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace TVAReport
{
    public class Helper
    {
        #region Methods

        public static String FormatValue(double dValue)
        {
            return FormatValue(KindOfColumn.Default, dValue);
        }

        /// <summary>
        /// Torque and stiffness use scientific notation with four decimals, so 12345.678 prints as
        /// "1.2346e+4". The other kinds round first and then print with "{0}", which drops trailing
        /// zeros: 4.96 rounded to one place prints as "5". Output follows the current culture's
        /// decimal separator.
        /// </summary>
        public static String FormatValue(KindOfColumn column, double dValue)
        {
            switch(column)
            {
                
                case KindOfColumn.Torque:
                    return String.Format("{0:0.0000e+0}", dValue);
                case KindOfColumn.TorsionalStiffness:
                    return String.Format("{0:0.0000e+0}", dValue);
                case KindOfColumn.ResSpeed:
                    return String.Format("{0}", Math.Round(dValue, 1));
                case KindOfColumn.VectorSum:
                    return String.Format("{0}", Math.Round(dValue, 4));
                case KindOfColumn.Energy:
                    return String.Format("{0}", Math.Round(dValue, 4));
                default:
                        return String.Format("{0}", Math.Round(dValue, 3));
            }
        }
       
        #endregion

        #region Public Enums
        public enum KindOfColumn
        {
            Torque = 0,
            TorsionalStiffness = 1,
            ResSpeed = 2,
            VectorSum = 3,
            Energy = 4,
            Default = 5
        };

        #endregion

        /// <summary>
        /// Members are resolved at run time on the dynamic arguments. A non-empty comment is
        /// wrapped in parentheses and appended, so identifier "X" with comment "A" gives "X(A)". An
        /// empty comment adds nothing. With bParent, the grandparent's identifier is used instead
        /// of the parent's.
        /// </summary>
        public static string GetOwner(dynamic owner, dynamic doc, bool bParent = false)
        {
            string s = (string)owner.Comment;
            if (s.Length > 0)
                s = string.Format("({0})", s);
            if (bParent)
                return (string)(owner.Parent.Parent.GetRelIdent(doc) + s);
            return (owner.Parent.GetRelIdent(doc) + s);

        }
    }
}

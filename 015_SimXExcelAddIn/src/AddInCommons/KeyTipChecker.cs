/*
 * Validates the KeyTips of a VSTO ribbon by walking it recursively and throwing at the first
 * KeyTip that is missing or clashes. Tab KeyTips are checked against one set preloaded with the
 * host application's built-in letters for the German and English UI. Groups and their controls
 * share one fresh set per tab, and each menu opens a fresh set for its own items. All sets use a
 * comparer that treats two KeyTips as equal when one is a case-insensitive prefix of the other, so
 * clashes are found between KeyTips of different length.
 */
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AddInCommons
{
    /// <summary>
    /// The three public Check...KeyTips extensions differ only in which built-in letters are loaded
    /// before the walk starts.
    /// </summary>
    public static class KeyTipChecker
    {
        /// <summary>
        /// Checks that every KeyTip of the ribbon is assigned and does not collide with another KeyTip or with a built-in KeyTip of Excel.
        /// </summary>
        public static void CheckExcelKeyTips(this RibbonBase ribbon)
        {
            // The built-in letters are the union of the shortcut keys and both language variants
            // of the tab KeyTips. Letters that appear in several lists, such as F, fold into one
            // entry.
            HashSet<string> keyTips = CreateNewKeyTipsSet(excelShortcuts.Concat(excelTabKeyTipsDe).Concat(excelTabKeyTipsEn));
            CheckKeyTips(ribbon, keyTips);
        }

        public static void CheckWordKeyTips(this RibbonBase ribbon)
        {
            HashSet<string> keyTips = CreateNewKeyTipsSet(wordShortcuts.Concat(wordTabKeyTipsDe).Concat(wordTabKeyTipsEn));
            CheckKeyTips(ribbon, keyTips);
        }

        public static void CheckPowerPointKeyTips(this RibbonBase ribbon)
        {
            HashSet<string> keyTips = CreateNewKeyTipsSet(powerPointShortcuts.Concat(powerPointTabKeyTipsDe).Concat(powerPointTabKeyTipsEn));
            CheckKeyTips(ribbon, keyTips);
        }

        #region private Methods

        /// <summary>
        /// One set is passed across all tabs, so tab KeyTips must differ from the built-in letters
        /// and from each other. Each tab's content is then checked in a set of its own.
        /// </summary>
        private static void CheckKeyTips(this RibbonBase ribbon, HashSet<string> keyTips)
        {
            foreach (RibbonTab tab in ribbon.Tabs)
            {
                CheckKeyTip(tab.Name, tab.KeyTip, keyTips);
                tab.CheckKeyTips();
            }
        }
        
        private static void CheckKeyTips(this RibbonTab tab)
        {
            // Built-in letters are not loaded here, so group and control KeyTips are compared only
            // within the same tab.
            HashSet<string> keyTips = CreateNewKeyTipsSet();
            foreach (RibbonGroup group in tab.Groups)
            {
                group.CheckKeyTips(keyTips);
            }
        }

        /// <summary>
        /// The group's KeyTip, its dialog launcher and all its controls go into the tab's shared
        /// set, so they must be distinct across every group of that tab.
        /// </summary>
        private static void CheckKeyTips(this RibbonGroup group, HashSet<string> keyTips)
        {
            CheckKeyTip(group.Name, group.KeyTip, keyTips);
            if (group.DialogLauncher != null)
            {
                CheckKeyTip(group.Name + ".DialogLauncher", group.DialogLauncher.KeyTip, keyTips);
            }
            foreach (RibbonControl item in group.Items)
            {
                item.CheckKeyTips(keyTips);
            }
        }

        /// <summary>
        /// Button groups and boxes have no KeyTip of their own checked. They only forward their
        /// children into the same set.
        /// </summary>
        private static void CheckKeyTips(this RibbonButtonGroup ribbonButtonGroup, HashSet<string> keyTips)
        {
            foreach (RibbonControl item in ribbonButtonGroup.Items)
            {
                item.CheckKeyTips(keyTips);
            }
        }

        private static void CheckKeyTips(this RibbonBox box, HashSet<string> keyTips)
        {
            foreach (RibbonControl item in box.Items)
            {
                item.CheckKeyTips(keyTips);
            }
        }

        /// <summary>
        /// Only the gallery's buttons are checked, each in the enclosing set. The gallery's own
        /// KeyTip is not compared.
        /// </summary>
        private static void CheckKeyTips(this RibbonGallery gallery, HashSet<string> keyTips)
        {
            foreach (RibbonButton button in gallery.Buttons)
            {
                button.CheckKeyTip(keyTips);
            }
        }

        /// <summary>
        /// Menu items get a fresh set, so they only need to differ among themselves, not from the
        /// controls next to the menu.
        /// </summary>
        private static void CheckKeyTips(this RibbonMenu menu)
        {
            HashSet<string> keyTips = CreateNewKeyTipsSet();
            foreach (RibbonControl item in menu.Items)
            {
                item.CheckKeyTips(keyTips);
            }
        }

        /// <summary>
        /// Dispatches on the runtime type. Controls that match none of these types are skipped
        /// without a check.
        /// </summary>
        private static void CheckKeyTips(this RibbonControl item, HashSet<string> keyTips)
        {
            if (item is RibbonButtonGroup)
            {
                (item as RibbonButtonGroup).CheckKeyTips(keyTips);
            }
            else if (item is RibbonGallery)
            {
                (item as RibbonGallery).CheckKeyTips(keyTips);
            }
            else if (item is RibbonBox)
            {
                (item as RibbonBox).CheckKeyTips(keyTips);
            }
            else if (item is RibbonMenu)
            {
                // The menu's own KeyTip belongs to the surrounding set, while its items go into a
                // new one.
                CheckKeyTip(item.Name, (item as RibbonMenu).KeyTip, keyTips);
                (item as RibbonMenu).CheckKeyTips();
            }
            else if (item is RibbonButton)
            {
                (item as RibbonButton).CheckKeyTip(keyTips);
            }
            else if (item is RibbonCheckBox)
            {
                (item as RibbonCheckBox).CheckKeyTip(keyTips);
            }
            else if (item is RibbonComboBox)
            {
                (item as RibbonComboBox).CheckKeyTip(keyTips);
            }
            else if (item is RibbonDropDown)
            {
                (item as RibbonDropDown).CheckKeyTip(keyTips);
            }
            else if (item is RibbonEditBox)
            {
                (item as RibbonEditBox).CheckKeyTip(keyTips);
            }
            else if (item is RibbonSplitButton)
            {
                (item as RibbonSplitButton).CheckKeyTip(keyTips);
            }
            else if (item is RibbonToggleButton)
            {
                (item as RibbonToggleButton).CheckKeyTip(keyTips);
            }
        }

        private static void CheckKeyTip(this RibbonButton button, HashSet<string> keyTips)
        {
            CheckKeyTip(button.Name, button.KeyTip, keyTips);
        }

        private static void CheckKeyTip(this RibbonCheckBox checkBox, HashSet<string> keyTips)
        {
            CheckKeyTip(checkBox.Name, checkBox.KeyTip, keyTips);
        }

        private static void CheckKeyTip(this RibbonComboBox comboBox, HashSet<string> keyTips)
        {
            CheckKeyTip(comboBox.Name, comboBox.KeyTip, keyTips);
        }
        private static void CheckKeyTip(this RibbonDropDown dropDown, HashSet<string> keyTips)
        {
            CheckKeyTip(dropDown.Name, dropDown.KeyTip, keyTips);
        }

        private static void CheckKeyTip(this RibbonEditBox editBox, HashSet<string> keyTips)
        {
            CheckKeyTip(editBox.Name, editBox.KeyTip, keyTips);
        }

        private static void CheckKeyTip(this RibbonSplitButton splitButton, HashSet<string> keyTips)
        {
            CheckKeyTip(splitButton.Name, splitButton.KeyTip, keyTips);
        }

        private static void CheckKeyTip(this RibbonToggleButton toggleButton, HashSet<string> keyTips)
        {
            CheckKeyTip(toggleButton.Name, toggleButton.KeyTip, keyTips);
        }

        /// <summary>
        /// A null or empty KeyTip throws ArgumentNullException. Add returns false when the comparer
        /// finds an equal entry, which throws ArgumentException naming both the KeyTip and the
        /// control, so checking stops at the first problem.
        /// </summary>
        private static void CheckKeyTip(string name, string keyTip, HashSet<string> keyTips)
        {
            if (string.IsNullOrEmpty(keyTip))
            {
                throw new ArgumentNullException("keyTip", "KeyTip of \"" + name + "\" is not assigned.");
            }
            if (!keyTips.Add(keyTip))
            {
                throw new ArgumentException("KeyTip \"" + keyTip + "\" of \"" + name + "\" is already assigned.", "keyTip");
            }
        }
        
        /// <summary>
        /// Without a collection, an empty set is created. In both cases the prefix-aware comparer
        /// is used.
        /// </summary>
        private static HashSet<string> CreateNewKeyTipsSet(IEnumerable<string> collection = null)
        {
            return new HashSet<string>(collection ?? new string[] {}, KeyTipComparer);
        }

        #endregion
        #region Private Fields

        /// <summary>
        /// This comparer instance is shared. It is public, so callers can build sets with the same
        /// collision rule.
        /// </summary>
        public static readonly IEqualityComparer<string> KeyTipComparer = new KeyTipEqualityComparer();

        private static readonly string[] excelShortcuts =
        {
            "A", "B", "E", "N", "T", "X"
        };

        private static readonly string[] excelTabKeyTipsDe =
        {
            "D", "R", "I", "S", "O", "V", "P", "F", "Y", "M"
        };

        private static readonly string[] excelTabKeyTipsEn =
        {
            "F", "H", "N", "P", "M", "A", "R", "W", "L", "B", "Q"
        };

        private static readonly string[] wordShortcuts =
        {
            "A", "B", "E", "L", "T", "X"
        };

        private static readonly string[] wordTabKeyTipsDe =
        {
            "D", "R", "I", "S", "V", "G", "P", "F", "M"
        };

        private static readonly string[] wordTabKeyTipsEn =
        {
            "F", "H", "N", "P", "S", "M", "R", "W", "Q"
        };

        private static readonly string[] powerPointShortcuts =
        {
            "A", "B", "C", "E", "T", "X"
        };

        private static readonly string[] powerPointTabKeyTipsDe =
        {
            "D", "R", "I", "U", "Ä", "V", "L", "P", "F", "N", "M"
        };

        private static readonly string[] powerPointTabKeyTipsEn =
        {
            "F", "H", "N", "G", "K", "A", "S", "R", "W", "Q"
        };

        private class KeyTipEqualityComparer : IEqualityComparer<string>
        {
            /// <summary>
            /// For equal lengths this is a plain case-insensitive comparison, so "ab" equals "AB".
            /// For different lengths it is true when the longer string starts with the shorter, so
            /// "X2" equals "x", and a one-letter KeyTip blocks every longer one that begins with
            /// it.
            /// </summary>
            public bool Equals(string x, string y)
            {
                if (x?.Length == y?.Length)
                {
                    return string.Equals(x, y, StringComparison.InvariantCultureIgnoreCase);
                }
                // Here x is the longer string or y is null. A null or empty y never matches a
                // non-empty x.
                if (x != null && x.Length >= (y?.Length ?? 0))
                {
                    if ((y != null) && (y.Length != 0))
                    {
                        return x.StartsWith(y, StringComparison.InvariantCultureIgnoreCase);
                    }
                    return false;
                }
                // Here x is shorter or null, so the call is repeated with the arguments swapped
                // and the longer string is checked first. A null x then ends as false against a
                // non-null y, while two nulls already counted as equal in the first branch.
                return Equals(y, x);
            }

            /// <summary>
            /// The hash uses only the upper-cased first character, which stays consistent with the
            /// prefix rule because prefix-equal strings share their first letter. Null hashes to 0.
            /// </summary>
            public int GetHashCode(string obj)
            {
                return obj?.ToUpperInvariant().FirstOrDefault().GetHashCode() ?? 0;
            }
        }
        #endregion Private Fields
    }
}

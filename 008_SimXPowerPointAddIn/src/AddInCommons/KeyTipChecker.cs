/*
 * Checks at runtime that every key tip on a ribbon is set and unique within its scope, and throws
 * on the first problem it finds. Each public entry point fills a set with one host application's
 * reserved letters and then walks the ribbon's tabs. Tab key tips share that set. Each tab, and
 * each menu inside it, gets a fresh set, so its controls only need to differ from their siblings.
 * The custom comparer also counts a key tip as taken when it is a prefix of one already added, or
 * the reverse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace AddInCommons
{
    public static class KeyTipChecker
    {

        /// <summary>
        /// Two key tips are equal when they match ignoring case, or when the shorter one is a
        /// non-empty prefix of the longer, so "A" and "ab" collide. Hashing only the first
        /// upper-cased character puts such pairs in the same bucket, which HashSet needs before it
        /// will call Equals.
        /// </summary>
        public static readonly IEqualityComparer<string> KeyTipComparer = new KeyTipEqualityComparer();

        /// <summary>
        /// Letters reserved in each host. Each public check merges one shortcut list with both tab
        /// lists of the same host into the starting set, so a custom tab cannot reuse any of them.
        /// </summary>
        private static readonly string[] excelShortcuts = new string[] { "A", "B", "E", "N", "T", "X" };
        private static readonly string[] excelTabKeyTipsDe = new string[] { "D", "R", "I", "S", "O", "V", "P", "F", "Y", "M" };
        private static readonly string[] excelTabKeyTipsEn = new string[] { "F", "H", "N", "P", "M", "A", "R", "W", "L", "B", "Q" };
        private static readonly string[] wordShortcuts = new string[] { "A", "B", "E", "L", "T", "X" };
        private static readonly string[] wordTabKeyTipsDe = new string[] { "D", "R", "I", "S", "V", "G", "P", "F", "M" };
        private static readonly string[] wordTabKeyTipsEn = new string[] { "F", "H", "N", "P", "S", "M", "R", "W", "Q" };
        private static readonly string[] powerPointShortcuts = new string[] { "A", "B", "C", "E", "T", "X" };
        private static readonly string[] powerPointTabKeyTipsDe = new string[] { "D", "R", "I", "U", "Ä", "V", "L", "P", "F", "N", "M" };
        private static readonly string[] powerPointTabKeyTipsEn = new string[] { "F", "H", "N", "G", "K", "A", "S", "R", "W", "Q" };

        private class KeyTipEqualityComparer : IEqualityComparer<string>
        {

            public bool Equals(string x, string y)
            {
                if (x?.Length == y?.Length)
                    return string.Equals(x, y, StringComparison.InvariantCultureIgnoreCase);

                // Swaps so that x is the longer string. A null x counts as shorter, so after this
                // step x is never null.
                if (x == null || x.Length < (y?.Length ?? 0))
                    return Equals(y, x);

                // A null or empty y would be a prefix of everything, so it is excluded here. As a
                // result "" equals only "".
                if (y == null || y.Length == 0)
                    return false;

                // For example, x "Ab" and y "a" differ in length and are not swapped, and "Ab"
                // starts with "a" ignoring case, so they are equal.
                return x.StartsWith(y, StringComparison.InvariantCultureIgnoreCase);
            }

            /// <summary>
            /// A null string hashes to 0, and an empty string hashes the default char.
            /// </summary>
            public int GetHashCode(string obj) => obj?.ToUpperInvariant()?.FirstOrDefault().GetHashCode() ?? 0;

        }

        /// <summary>
        /// Every set built here uses KeyTipComparer, so Add rejects prefix clashes as well as exact
        /// duplicates. With no argument the set starts empty.
        /// </summary>
        private static HashSet<string> CreateNewKeyTipsSet(IEnumerable<string> collection = null) => new HashSet<string>(collection ?? new string[] { }, KeyTipComparer);

        public static void CheckExcelKeyTips(this RibbonBase ribbon)
        {
            var keyTips = CreateNewKeyTipsSet(excelShortcuts.Concat(excelTabKeyTipsDe).Concat(excelTabKeyTipsEn));
            ribbon.CheckKeyTips(keyTips);
        }

        public static void CheckWordKeyTips(this RibbonBase ribbon)
        {
            var keyTips = CreateNewKeyTipsSet(wordShortcuts.Concat(wordTabKeyTipsDe).Concat(wordTabKeyTipsEn));
            ribbon.CheckKeyTips(keyTips);
        }

        public static void CheckPowerPointKeyTips(this RibbonBase ribbon)
        {
            var keyTips = CreateNewKeyTipsSet(powerPointShortcuts.Concat(powerPointTabKeyTipsDe).Concat(powerPointTabKeyTipsEn));
            ribbon.CheckKeyTips(keyTips);
        }

        /// <summary>
        /// Each tab's own key tip is checked against the host's reserved letters and the other tabs
        /// before the controls inside that tab are checked.
        /// </summary>
        private static void CheckKeyTips(this RibbonBase ribbon, HashSet<string> keyTips)
        {
            foreach (var tab in ribbon.Tabs)
            {
                CheckKeyTip(tab.Name, tab.KeyTip, keyTips);
                tab.CheckKeyTips();
            }
        }

        /// <summary>
        /// A fresh set per tab means groups and their controls must be unique within the tab, but
        /// may reuse key tips from another tab.
        /// </summary>
        private static void CheckKeyTips(this RibbonTab tab)
        {
            var keyTips = CreateNewKeyTipsSet();
            foreach (var group in tab.Groups)
                group.CheckKeyTips(keyTips);
        }

        private static void CheckKeyTips(this RibbonGroup group, HashSet<string> keyTips)
        {
            CheckKeyTip(group.Name, group.KeyTip, keyTips);

            // The launcher is reported under the group name plus a suffix, and its key tip
            // competes with the group's items.
            if (group.DialogLauncher != null)
                CheckKeyTip(group.Name + ".DialogLauncher", group.DialogLauncher.KeyTip, keyTips);

            foreach (var item in group.Items)
                item.CheckKeyTips(keyTips);
        }

        private static void CheckKeyTips(this RibbonButtonGroup ribbonButtonGroup, HashSet<string> keyTips)
        {
            foreach (var item in ribbonButtonGroup.Items)
                item.CheckKeyTips(keyTips);
        }

        private static void CheckKeyTips(this RibbonBox box, HashSet<string> keyTips)
        {
            foreach (var item in box.Items)
                item.CheckKeyTips(keyTips);
        }

        private static void CheckKeyTips(this RibbonGallery gallery, HashSet<string> keyTips)
        {
            foreach (var button in gallery.Buttons)
                CheckKeyTip(button, keyTips);
        }

        /// <summary>
        /// A menu opens its own scope, so its items only need to be unique among themselves. The
        /// menu's own key tip is checked in the enclosing set.
        /// </summary>
        private static void CheckKeyTips(this RibbonMenu menu)
        {
            var keyTips = CreateNewKeyTipsSet();
            foreach (var item in menu.Items)
                item.CheckKeyTips(keyTips);
        }

        /// <summary>
        /// Dispatches on the runtime type. Button groups, boxes and galleries add their children to
        /// the same set. A menu's own key tip goes into the enclosing set before its items get a
        /// set of their own. A control that matches none of the branches is not checked and needs
        /// no key tip.
        /// </summary>
        private static void CheckKeyTips(this RibbonControl item, HashSet<string> keyTips)
        {
            if (item is RibbonButtonGroup) (item as RibbonButtonGroup).CheckKeyTips(keyTips);
            else if (item is RibbonGallery) (item as RibbonGallery).CheckKeyTips(keyTips);
            else if (item is RibbonBox) (item as RibbonBox).CheckKeyTips(keyTips);
            else if (item is RibbonMenu) { CheckKeyTip(item.Name, (item as RibbonMenu).KeyTip, keyTips); (item as RibbonMenu).CheckKeyTips(); }
            else if (item is RibbonButton) CheckKeyTip(item as RibbonButton, keyTips);
            else if (item is RibbonCheckBox) CheckKeyTip(item as RibbonCheckBox, keyTips);
            else if (item is RibbonComboBox) CheckKeyTip(item as RibbonComboBox, keyTips);
            else if (item is RibbonDropDown) CheckKeyTip(item as RibbonDropDown, keyTips);
            else if (item is RibbonEditBox) CheckKeyTip(item as RibbonEditBox, keyTips);
            else if (item is RibbonSplitButton) CheckKeyTip(item as RibbonSplitButton, keyTips);
            else if (item is RibbonToggleButton) CheckKeyTip(item as RibbonToggleButton, keyTips);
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
        /// Both failures are exceptions that name the control, so the first unset or clashing key
        /// tip ends the whole walk.
        /// </summary>
        private static void CheckKeyTip(string name, string keyTip, HashSet<string> keyTips)
        {
            if (string.IsNullOrEmpty(keyTip))
                throw new ArgumentNullException(nameof(keyTip), "KeyTip of \"" + name + "\" is not assigned.");

            // Add returns false when the comparer finds an equal entry. For example, with "F"
            // present, adding "FX" fails because "F" is its prefix.
            if (!keyTips.Add(keyTip))
                throw new ArgumentException("KeyTip \"" + keyTip + "\" of \"" + name + "\" is already assigned.", nameof(keyTip));
        }

    }

}

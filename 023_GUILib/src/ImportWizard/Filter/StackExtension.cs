/*
 * Peeks without throwing: an empty stack gives the type's default, which is '\0' for a char stack.
 */
using System.Collections.Generic;

namespace GUILib.ImportWizard.Filter
{
    public static class StackExtension
    {
        public static T TryPeek<T>(this Stack<T> stack)
        {
            return stack.Count > 0 ? stack.Peek() : default!;
        }
    }
}

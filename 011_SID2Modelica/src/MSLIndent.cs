/*
 * Scopes one extra indentation level and a temporary InsideConstructor value on an MSLString. The
 * constructor adds both, and Dispose removes the tab and restores the saved flag.
 */
using System;

namespace SID2Modelica
{
    public class MSLIndent : IDisposable
    {
        MSLString mslString;
        bool oldInsideConstructor = false;
        public MSLIndent(MSLString data, bool insideContructor = false)
        {
            mslString = data;
            mslString++;
            oldInsideConstructor = mslString.SetInsideConstructor(insideContructor);
        }

        public void Dispose()
        {
            mslString--;
            mslString.SetInsideConstructor(oldInsideConstructor);
        }
    }
}

/*
 * Flag values for log severity; NotSet and None both equal zero.
 */
using System;

// ReSharper disable InconsistentNaming

namespace GUILib
{
    [Flags]
    public enum LogPriority
    {
        NotSet = 0,

        None = 0,

        Error = 1 << 0,

        Warning = 1 << 1,

        Information = 1 << 2,
    }
}

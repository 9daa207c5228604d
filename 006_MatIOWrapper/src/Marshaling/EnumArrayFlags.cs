using System;

namespace MatIOWrapper.Marshaling
{
    /// <summary>
    /// Bit flags that match the native library's values. Members can be combined with bitwise OR.
    /// </summary>
    enum EnumArrayFlags
    {
        MAT_F_DONT_COPY_DATA = 0x1,
        MAT_F_GLOBAL = 0x400,       /**< Array is global variable **/
        MAT_F_LOGICAL = 0x200,      /**< Array is logical **/
        MAT_F_COMPLEX = 0x800,      /**< Array is complex valued **/
        MAT_F_DEFAULT = 0x0
    }
}

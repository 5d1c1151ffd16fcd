/*
 * Marks whether a variable's value is a single item or a list.
 */
using System.Collections.Generic;

namespace POSV.Printer
{
    public enum DataType
    {
        Simple = 0x01,
        List = 0x02,
    }
}

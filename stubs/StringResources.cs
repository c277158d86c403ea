// Stand-in for the hidden string table of the original build; it holds none of its strings.
using System;

namespace StringResources
{
    internal static class WHFCqNrnw2YEqlVSJq
    {
        internal static string n(int offset)
        {
            throw new NotSupportedException("Hidden string " + offset + " is not part of this source.");
        }
    }
}

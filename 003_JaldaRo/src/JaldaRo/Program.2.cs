using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace JaldaRo
{
    public class StaticMembersAndMethods
    {
    }

    public static class StringExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // Null source lifts to null, which compares false; null toCheck or invalid comp
            // throws, caught as false.
            try { return source?.IndexOf(toCheck, comp) >= 0; } catch { return false; }
        }
    }
}

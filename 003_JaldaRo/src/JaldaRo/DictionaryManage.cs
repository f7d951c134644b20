using System.Collections.Generic;

namespace JaldaRo
{
    /// <summary>
    /// The screen slots that this process's alert windows hold.
    /// </summary>
    public static class DictionaryManage
    {
        private static readonly HashSet<string> taken = new HashSet<string>();

        /// <summary>
        /// Returns true when the slot is already taken; otherwise takes it and returns false.
        /// </summary>
        public static bool Block(string slot)
        {
            lock (taken)
            {
                return !taken.Add(slot);
            }
        }

        public static void Release(string slot)
        {
            lock (taken)
            {
                taken.Remove(slot);
            }
        }
    }
}

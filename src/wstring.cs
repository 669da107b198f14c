namespace SonicPhoto
{
    /// <summary>
    /// String helpers for GetTokenSimple.
    /// </summary>
    static class wstring
    {
        // whether sub stands in s at index
        public static bool match(string s, string sub, int index)
        {
            return index >= 0 && index + sub.Length <= s.Length && string.CompareOrdinal(s, index, sub, 0, sub.Length) == 0;
        }
    }
}

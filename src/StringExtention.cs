/// <summary>
/// String helpers.
/// </summary>
public static class StringExtention
{
    /// <summary>
    /// A hash that stays the same between runs and platforms, unlike string.GetHashCode.
    /// </summary>
    public static int GetStableHashCode(this string str)
    {
        unchecked
        {
            int hash = 23;
            foreach (char c in str)
            {
                hash = hash * 31 + c;
            }
            return hash;
        }
    }
}

namespace SollaBex
{
    /// <summary>
    /// The program's hidden strings. Their store is not in the repository and they are not decoded
    /// here: an id stands for itself, so both sides of one eii(N) still meet, and a font name
    /// falls back to the system's typeface.
    /// </summary>
    internal static class ResourceStrings
    {
        public static string eii(int id)
        {
            return id.ToString();
        }
    }
}

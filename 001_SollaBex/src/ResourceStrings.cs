namespace SollaBex
{
    /// <summary>
    /// The program's hidden strings. They are not decoded here: each stands for its number as text,
    /// so both sides of a Messenger token still meet.
    /// </summary>
    public static class ResourceStrings
    {
        public static string eii(int id)
        {
            return id.ToString();
        }
    }
}

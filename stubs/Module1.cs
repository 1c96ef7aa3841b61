/*
 * Stand-in for the program's Module1, where it hides some of its own literal strings. SERT hands
 * back the string it is given, unchanged: nothing hidden is decoded here.
 */
public static class Module1
{
    public static string SERT(string value, int key)
    {
        return value;
    }
}

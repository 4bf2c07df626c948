// The start: plays the Unity engine's part for the scripts in src/C_/.
public class Program
{
    public static void Main()
    {
    }
}

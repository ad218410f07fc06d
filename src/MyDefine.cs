/// <summary>
/// Holds the map number, which Main sets from its first argument.
/// </summary>
public class MyDefine
{
    public static int mapID;
}

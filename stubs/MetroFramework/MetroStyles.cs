// Stand-in for MetroFramework's style enums: only the members that the client's forms use.
namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Blue
    }

    public enum MetroThemeStyle
    {
        Light
    }
}

// State shared between the menus and the poems across scene loads.
public class StaticVariables {

    public static string levelName;
    // 1 English chosen, 2 Urdu chosen; the menu sets 3 once it has shown that language.
    public static int checkLevel;
    public static bool isBackPressed;
    public static bool isDisposed;
    public static bool isError;
    public static bool forError;
    public static bool forErrorOcured;
    public static bool appoff;
}

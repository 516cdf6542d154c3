/// <summary>
/// The language shared between the game's scripts: 1 is English, 2 Spanish, 3 Portuguese.
/// Raising LanguageChanged makes LanguageLoader write that language's texts on its next Update.
/// </summary>
public class AppCount {
	public static int LanguageSelected;
	public static bool LanguageChanged;
}

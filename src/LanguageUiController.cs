using UnityEngine;

// The menu's language buttons; AssetLoader then shows that language's poems.
public class LanguageUiController : MonoBehaviour {

    public void OnUrduClicked()
    {
        StaticVariables.levelName = "urdu";
        StaticVariables.checkLevel = 2;
    }

    public void OnEnglishClicked()
    {
        StaticVariables.levelName = "english";
        StaticVariables.checkLevel = 1;
    }
}

// The English menu's name for the same bundle manager.
public class AssetBundleManagerEnglish : AssetBundleManager {
}

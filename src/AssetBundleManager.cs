using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// Downloads the poems' asset bundles and keeps each one by url and version.
public class AssetBundleManager {

    // The download in flight; the menus read its progress, and dispose and null it to cancel.
    public static WWW www;
    static Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();

    public static IEnumerator downloadAssetBundle(string url, int version)
    {
        string keyName = url + version;
        if (bundles.ContainsKey(keyName))
        {
            yield break;
        }
        WWW download = WWW.LoadFromCacheOrDownload(url, version);
        www = download;
        yield return download;
        if (download.error != null)
        {
            Debug.Log("WWW download: " + download.error);
            StaticVariables.isError = true;
            yield break;
        }
        bundles[keyName] = download.assetBundle;
    }

    public static AssetBundle getAssetBundle(string url, int version)
    {
        AssetBundle bundle;
        bundles.TryGetValue(url + version, out bundle);
        return bundle;
    }
}

// Stand-in for the Unity engine: downloads (WWW), asset bundles and the bundle cache.
// A stand-in asset bundle is UTF-8 text, one asset name a line; each asset is a prefab GameObject of that name.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient();
        internal static int inFlight;

        readonly CancellationTokenSource cancel = new CancellationTokenSource();
        long bytesRead, length;
        byte[] data;
        volatile bool done;

        // A real HTTP GET on a background task; the stand-in keeps no cache.
        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            // The version argument is ignored, so a higher version never replaces an older bundle.
            // Unity uses the version to decide whether a cached bundle can be reused.
            WWW www = new WWW();
            Interlocked.Increment(ref inFlight);
            Task.Run(() => www.Download(url));
            return www;
        }

        async Task Download(string url)
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, cancel.Token))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                    else
                    {
                        length = response.Content.Headers.ContentLength ?? 0;
                        MemoryStream body = new MemoryStream();
                        Stream stream = await response.Content.ReadAsStreamAsync(cancel.Token);
                        byte[] buffer = new byte[4096];
                        int n;
                        while ((n = await stream.ReadAsync(buffer, cancel.Token)) > 0)
                        {
                            body.Write(buffer, 0, n);
                            Interlocked.Add(ref bytesRead, n);
                        }
                        data = body.ToArray();
                    }
                }
            }
            catch (OperationCanceledException) when (cancel.IsCancellationRequested)
            {
                return;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            finally
            {
                Interlocked.Decrement(ref inFlight);
            }
            done = true;
        }

        public bool isDone { get { return done; } }

        public string error { get; private set; }

        public float progress
        {
            get { return done ? 1 : length > 0 ? (float)Interlocked.Read(ref bytesRead) / length : 0; }
        }

        public AssetBundle assetBundle
        {
            get { return done && error == null ? new AssetBundle(Encoding.UTF8.GetString(data)) : null; }
        }

        // Cancels the download; it is never done.
        public void Dispose() { cancel.Cancel(); }
    }

    public class AssetBundle : Object
    {
        readonly string[] assets;

        internal AssetBundle(string text)
        {
            assets = text.Split('\n').Select(a => a.Trim()).Where(a => a.Length > 0).ToArray();
        }

        public Object LoadAsset(string name)
        {
            return assets.Contains(name) ? new GameObject(name, false) : null;
        }
    }

    public static class Caching
    {
        // The stand-in keeps no cache, so there is nothing to clean.
        public static bool CleanCache() { return true; }
    }
}

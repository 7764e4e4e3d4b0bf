// Stand-in for Mono.Android's Android.Content.Res.AssetManager: opens the files the app ships in its Assets folder.
using System.IO;

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        /// <summary>Opens the asset of that name (a path under the app's Assets folder).</summary>
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(StandIn.AssetDirectory, fileName));
    }
}

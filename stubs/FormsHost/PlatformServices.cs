// Stand-in for the phone platform's services, which Xamarin.Forms' Android and iOS projects
// provide and which can't run here: main-thread calls run inline, OpenUri prints the address
// instead of starting a browser, and named font sizes get fixed values. Nothing is drawn.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    public class PlatformServices : IPlatformServices
    {
        readonly TextWriter output;

        public PlatformServices(TextWriter output)
        {
            this.output = output;
        }

        public bool IsInvokeRequired => false;

        public string RuntimePlatform => "FormsHost";

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public void OpenUriAction(Uri uri) => output.WriteLine("Opened " + uri);

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: case NamedSize.Caption: return 12;
                case NamedSize.Medium: case NamedSize.Body: return 16;
                case NamedSize.Large: case NamedSize.Subtitle: case NamedSize.Header: return 20;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => throw new NotSupportedException();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException("nothing is drawn here");

        public Ticker CreateTicker() => throw new NotSupportedException("no animations here");

        public string GetHash(string input) => throw new NotSupportedException("no image cache here");

        public string GetMD5Hash(string input) => throw new NotSupportedException("no image cache here");

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("the host loads no images");

        public IIsolatedStorageFile GetUserStoreForApplication() => new Storage();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException("no timers here");

        public void QuitApplication() => throw new NotSupportedException();
    }

    /// <summary>
    /// A phone's portrait screen, which no drawing here uses.
    /// </summary>
    public class ScreenInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(360, 640);

        public override Size ScaledScreenSize => PixelScreenSize;

        public override double ScalingFactor => 1;
    }

    /// <summary>
    /// The app's own storage, in a folder of the machine's temporary files. The image cache
    /// makes its folder there when it is first used; the host stores no images in it.
    /// </summary>
    public class Storage : IIsolatedStorageFile
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "FormsHost");

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Path.Combine(root, path)));

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Path.Combine(root, path));
            return Task.CompletedTask;
        }

        public Task<bool> GetFileExistsAsync(string path) => throw new NotSupportedException();

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => throw new NotSupportedException();

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => throw new NotSupportedException();

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => throw new NotSupportedException();
    }

    /// <summary>
    /// The system styles that Application asks the platform for; the host has none.
    /// </summary>
    public class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}

// Stand-in for the Android framework (Mono.Android): the few base types that the other stand-ins build on.
namespace Java.Lang
{
    public class Object : System.IDisposable
    {
        public virtual void Dispose() { }
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object { }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object { }
}

namespace Android.App
{
    public class Activity : Android.Content.Context { }
}

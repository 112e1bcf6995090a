// Stand-in of the parts of Mono.Android that the Android head uses; Android cannot be had here.
using System;

namespace Android.App
{
    /// <summary>Marks an activity; the launcher starts the one with MainLauncher set.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }
}

namespace Android.OS
{
    /// <summary>An activity's saved state; a first start has none.</summary>
    public sealed class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>The head has no library resources whose ids would need updating.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}

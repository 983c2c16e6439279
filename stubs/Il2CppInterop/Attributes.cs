// Stand-in for Il2CppInterop's attributes (Il2CppInterop.Common.Attributes): the markers that the proxies
// in src/ carry. They hold their values and do nothing else.
using System;

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CallerCountAttribute(int count) : Attribute
    {
        public int Count { get; } = count;
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ObfuscatedNameAttribute(string obfuscatedName) : Attribute
    {
        public string ObfuscatedName { get; } = obfuscatedName;
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
    /// <summary>
    /// Marks a static class of the stand-in host whose static fields declare native classes; the
    /// stand-in runtime initializes every such class before it serves its first class lookup.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class NativeDeclarationsAttribute : Attribute;
}

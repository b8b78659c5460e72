// Stand-in for Il2CppInterop.Common's attributes: what the generator records about each wrapped
// member. They carry data only.
using System;

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, Inherited = false)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
            Count = count;
        }

        public int Count { get; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, Inherited = false)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }
}

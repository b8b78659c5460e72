/*
 * Checks wrapped GameFramework calls against native objects that Host.New creates:
 * DataProviderCreator's byte cache, which is kept per type argument, its provider creation, and
 * the game's localization helper turning a culture name into a Language value. Each
 * DataProviderTests instance makes its own resource manager, data provider helper and owner, which
 * Create takes as inputs. Native failures come back as Il2CppException, and the checks match words
 * in its message.
 */
using Game;
using GameAssembly;
using GameFramework;
using GameFramework.Fsm;
using GameFramework.Localization;
using GameFramework.Resource;
using Il2CppInterop.Runtime;
using Xunit;
using Object = Il2CppSystem.Object;

namespace GameFrameworkLibrary.Tests;

public class DataProviderTests
{
    private readonly IResourceManager resourceManager = new(Host.New("GameFrameworkLibrary.dll", "GameFramework.Resource.ResourceManager"));
    private readonly IDataProviderHelper<Object> helper = new(Host.New("Assembly-CSharp.dll", "Game.DataProviderHelper"));
    private readonly Object owner = new(Host.New("mscorlib.dll", "System.Object"));

    [Fact]
    public void CachesBytesPerTypeAndCreatesProviders()
    {
        // Ensure only grows the cache: after 1000, a request for 10 leaves it at 1000, and freeing
        // then drops it to 0.
        DataProviderCreator.EnsureCachedBytesSize<Object>(1000);
        Assert.Equal(1000, DataProviderCreator.GetCachedBytesSize<Object>());
        DataProviderCreator.EnsureCachedBytesSize<Object>(10);
        Assert.Equal(1000, DataProviderCreator.GetCachedBytesSize<Object>());
        DataProviderCreator.FreeCachedBytes<Object>();
        Assert.Equal(0, DataProviderCreator.GetCachedBytesSize<Object>());

        var provider = DataProviderCreator.Create(owner, resourceManager, helper);
        // The provider's native class is the generic DataProvider closed over Object, the T of
        // this call.
        Assert.Equal("GameFramework.DataProvider`1[System.Object]", Host.ClassName(provider.Pointer));
    }

    [Fact]
    public void NegativeEnsureSizeFails()
    {
        Assert.Contains("negative", Assert.Throws<Il2CppException>(() => DataProviderCreator.EnsureCachedBytesSize<Variable>(-1)).Message);
    }

    [Fact]
    public void FreeingOneTypeLeavesAnothersCache()
    {
        // IdleState and MoveState each get their own cache, so freeing one leaves the other's 32
        // bytes.
        DataProviderCreator.EnsureCachedBytesSize<IdleState>(64);
        DataProviderCreator.EnsureCachedBytesSize<MoveState>(32);
        DataProviderCreator.FreeCachedBytes<IdleState>();

        Assert.Equal(0, DataProviderCreator.GetCachedBytesSize<IdleState>());
        Assert.Equal(32, DataProviderCreator.GetCachedBytesSize<MoveState>());
        // Freed so that no cache carries over, because every test shares the one runtime.
        DataProviderCreator.FreeCachedBytes<MoveState>();
    }

    [Fact]
    public void CreateNeedsEachInput()
    {
        // A null resource manager and a null owner each fail natively with their own message.
        Assert.Contains("Resource manager is invalid", Assert.Throws<Il2CppException>(() => DataProviderCreator.Create(owner, null, helper)).Message);
        Assert.Contains("Owner is invalid", Assert.Throws<Il2CppException>(() => DataProviderCreator.Create<Object>(null, resourceManager, helper)).Message);
    }
}

public class LocalizationTests
{
    /// <summary>
    /// The culture name goes to the helper's native constructor through Host.New, and
    /// SystemLanguage reads back what the game helper makes of it.
    /// </summary>
    private static Language SystemLanguage(string culture) => new ILocalizationHelper(Host.New("Assembly-CSharp.dll", "Game.LocalizationHelper", culture)).SystemLanguage;

    [Fact]
    public void SystemLanguageComesFromGameHelper()
    {
        Assert.Equal(Language.German, SystemLanguage("de-DE"));
    }

    [Fact]
    public void CultureWithNoLanguageIsUnspecified()
    {
        Assert.Equal(Language.Unspecified, SystemLanguage("sw-KE"));
        Assert.Equal(Language.Unspecified, SystemLanguage(""));
    }

    [Fact]
    public void ChineseByScriptPortugueseByRegion()
    {
        Assert.Equal(Language.ChineseTraditional, SystemLanguage("zh-TW"));
        Assert.Equal(Language.ChineseSimplified, SystemLanguage("zh-CN"));
        Assert.Equal(Language.PortugueseBrazil, SystemLanguage("pt-BR"));
        Assert.Equal(Language.PortuguesePortugal, SystemLanguage("pt-PT"));
    }
}

/*
 * Exercises wrappers for GameFramework network and sound event args, the network Packet, a sound
 * group, and the game's sound, data table and sound group helpers. Several checks read one value
 * in two ways: through a property and through the generated backing-field or m_ field wrapper, or
 * through Host.Get on the native object. A pass therefore shows that both paths reach the same
 * native memory. NetworkTests makes a channel named Lobby for each test instance.
 */
using System;
using GameAssembly;
using GameFramework.DataTable;
using GameFramework.Network;
using GameFramework.Sound;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Xunit;
using Object = Il2CppSystem.Object;

namespace GameFrameworkLibrary.Tests;

public class NetworkTests
{
    private readonly INetworkChannel channel = new(Host.New("GameFrameworkLibrary.dll", "GameFramework.Network.NetworkChannel", "Lobby"));

    [Fact]
    public void MissedHeartBeatEventCarriesChannelAndCount()
    {
        // A fresh event args starts with no channel and a count of 0.
        var missed = new NetworkMissHeartBeatEventArgs();
        Assert.Null(missed.NetworkChannel);
        Assert.Equal(0, missed.MissCount);
        missed.NetworkChannel = channel;
        missed.MissCount = 2;
        // The property setters wrote the native backing fields that the field wrappers read.
        Assert.Equal(channel.Pointer, missed._NetworkChannel_k__BackingField.Pointer);
        Assert.Equal(2, missed._MissCount_k__BackingField);

        var created = NetworkMissHeartBeatEventArgs.Create(channel, 3);
        // Create stores the given channel: its native Name is still the Lobby passed at
        // construction.
        Assert.Equal("Lobby", Host.Get(created.NetworkChannel.Pointer, "Name"));
        Assert.Equal(3, created.MissCount);
    }

    [Fact]
    public void ClearEmptiesBothFields()
    {
        var missed = NetworkMissHeartBeatEventArgs.Create(channel, 3);
        missed.Clear();

        Assert.Null(missed._NetworkChannel_k__BackingField);
        Assert.Equal(0, missed._MissCount_k__BackingField);
    }

    [Fact]
    public void BackingFieldWriteIsSeenByNativeGetter()
    {
        var missed = new NetworkMissHeartBeatEventArgs();
        // This is the reverse path: values written through the backing-field wrappers come back
        // from the property getters.
        missed._MissCount_k__BackingField = 5;
        missed._NetworkChannel_k__BackingField = channel;

        Assert.Equal(5, missed.MissCount);
        Assert.Equal(channel.Pointer, missed.NetworkChannel.Pointer);
    }

    [Fact]
    public void PacketIsCreatedNatively()
    {
        Assert.Equal("GameFramework.Network.Packet", Host.ClassName(new Packet().Pointer));
    }
}

public class SoundTests
{
    [Fact]
    public void ResetSoundAgentEventIsCreatedAndCleared()
    {
        var created = ResetSoundAgentEventArgs.Create();
        var made = new ResetSoundAgentEventArgs();
        created.Clear();
        made.Clear();

        // Create and the constructor each yield a distinct native object of the same class.
        Assert.NotEqual(made.Pointer, created.Pointer);
        Assert.Equal("GameFramework.Sound.ResetSoundAgentEventArgs", Host.ClassName(created.Pointer));
        Assert.Equal("GameFramework.Sound.ResetSoundAgentEventArgs", Host.ClassName(made.Pointer));
    }

    [Fact]
    public void ReleasesAssetThroughGameHelper()
    {
        var helper = new ISoundHelper(Host.New("Assembly-CSharp.dll", "Game.SoundHelper"));
        // The asset is a native string wrapped as an Object; the released list must hold exactly
        // this pointer.
        var asset = IL2CPP.ManagedStringToIl2Cpp("theme.ogg");
        helper.ReleaseSoundAsset(new Object(asset));

        Assert.Equal(new[] { asset }, Host.ReleasedSoundAssets(helper.Pointer));
    }

    [Fact]
    public void ReleasingNullFails()
    {
        var helper = new ISoundHelper(Host.New("Assembly-CSharp.dll", "Game.SoundHelper"));

        Assert.Contains("Sound asset is invalid", Assert.Throws<Il2CppException>(() => helper.ReleaseSoundAsset(null)).Message);
        // The failed call records no release.
        Assert.Empty(Host.ReleasedSoundAssets(helper.Pointer));
    }

    [Fact]
    public void SoundGroupFieldsAreWrittenInPlace()
    {
        var group = new SoundManager.SoundGroup(Host.New("GameFrameworkLibrary.dll", "GameFramework.Sound.SoundManager/SoundGroup", "Music"));
        // The field wrappers write straight into the native object, which Host.Get reads as Volume
        // and Mute; Name keeps the value given at construction.
        group.m_Volume = 0.25f;
        group.m_Mute = true;

        Assert.Equal(0.25f, Host.Get(group.Pointer, "Volume"));
        Assert.Equal(true, Host.Get(group.Pointer, "Mute"));
        Assert.Equal("Music", Host.Get(group.Pointer, "Name"));
    }

    [Fact]
    public void WrapsGameHelpers()
    {
        // The pool wraps native objects that already exist, by pointer.
        var tableHelper = Il2CppObjectPool.Get<IDataTableHelper>(Host.New("Assembly-CSharp.dll", "Game.DataTableHelper"));
        var groupHelper = Il2CppObjectPool.Get<ISoundGroupHelper>(Host.New("Assembly-CSharp.dll", "Game.SoundGroupHelper"));

        Assert.Equal("Game.DataTableHelper", Host.ClassName(tableHelper.Pointer));
        Assert.Equal("Game.SoundGroupHelper", Host.ClassName(groupHelper.Pointer));
        // Reading NativeClassPtr runs the wrapper's static constructor, which binds its native
        // class, so the pointer is set.
        Assert.NotEqual(IntPtr.Zero, Il2CppInterop.Runtime.Il2CppClassPointerStore<IDataTableHelper>.NativeClassPtr);
    }
}

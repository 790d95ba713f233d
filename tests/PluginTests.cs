using System;
using InifinityBuild;
using Xunit;

public class PluginTests : IDisposable
{
    private readonly Plugin plugin = new Plugin();

    /// <summary>
    /// xUnit creates one instance per test, so each test patches afresh.
    /// </summary>
    public PluginTests()
    {
        plugin.Awake();
    }

    public void Dispose()
    {
        plugin.OnDestroy();
    }

    [Fact]
    public void PieceWithoutSupportStands()
    {
        // m_support starts at zero, so only the patch makes this true.
        Assert.True(new WearNTear().HaveSupport());
    }

    [Fact]
    public void SettingOffKeepsGameAnswer()
    {
        Plugin.DisableStructintegrity.Value = false;
        Assert.False(new WearNTear().HaveSupport());
    }

    [Fact]
    public void UnloadRemovesPatch()
    {
        plugin.OnDestroy();
        Assert.False(new WearNTear().HaveSupport());
    }
}

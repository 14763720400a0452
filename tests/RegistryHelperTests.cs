/*
 * Checks RegistryHelper writes and reads; fresh GUID values mean a value left from an earlier run
 * would fail the comparison.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using Xunit;

public class RegistryHelperTests
{
    [Fact]
    public void SavedSettingsReadBackFromTheirSections()
    {
        string first = Guid.NewGuid().ToString(), second = Guid.NewGuid().ToString();
        RegistryHelper.SaveSetting("Tests.First", "Name", first);
        RegistryHelper.SaveSetting("Tests.Second", "Name", second);
        Assert.Equal(first, RegistryHelper.GetSetting("Tests.First", "Name", "none"));
        Assert.Equal(second, RegistryHelper.GetSetting("Tests.Second", "Name", "none"));
    }

    [Fact]
    public void GetSettingGivesDefaultEmptyOrNull()
    {
        Assert.Equal("none", RegistryHelper.GetSetting("Tests.NeverSaved", "Name", "none"));
        // A null default comes back as an empty string, not null.
        Assert.Equal("", RegistryHelper.GetSetting("Tests.NeverSaved", "Name", null));
        using (RegistryKey key = Application.UserAppDataRegistry.CreateSubKey("Tests.Int"))
            key.SetValue("Count", 7);
        // Count is stored directly as an integer, and GetSetting then returns null instead of the
        // default.
        Assert.Null(RegistryHelper.GetSetting("Tests.Int", "Count", "none"));
    }
}

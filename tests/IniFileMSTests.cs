/*
 * Checks the INI helpers against a fresh temp file: writes and reads keys in two sections, then
 * reads of absent keys or sections.
 */
using System.IO;
using Xunit;

public class IniFileMSTests
{
    [Fact]
    public void WrittenKeysReadBackAsStringAndInt()
    {
        string path = Path.GetTempFileName();
        IniFileMS.IniWriteString("One", "Size", "1", path);
        IniFileMS.IniWriteString("Two", "Count", "7", path);
        // Writing Size again replaces 1 with 42, as the reads below show.
        IniFileMS.IniWriteString("One", "Size", "42", path);
        Assert.Equal("42", IniFileMS.IniReadString("One", "Size", "", path));
        Assert.Equal(42, IniFileMS.IniReadInt("One", "Size", 0, path));
        Assert.Equal("7", IniFileMS.IniReadString("Two", "Count", "", path));
        Assert.Equal(7, IniFileMS.IniReadInt("Two", "Count", 0, path));
        File.Delete(path);
    }

    [Fact]
    public void ReadsGiveDefaultsAndCutLongValues()
    {
        string path = Path.GetTempFileName();
        // The stored value is 300 characters; the read below returns only the first 254.
        IniFileMS.IniWriteString("One", "Long", new string('x', 300), path);
        Assert.Equal("none", IniFileMS.IniReadString("One", "Missing", "none", path));
        Assert.Equal(-1, IniFileMS.IniReadInt("One", "Missing", -1, path));
        // A missing section gives the default even though the key name exists in section One.
        Assert.Equal("none", IniFileMS.IniReadString("Missing", "Long", "none", path));
        Assert.Equal(-1, IniFileMS.IniReadInt("Missing", "Long", -1, path));
        Assert.Equal(new string('x', 254), IniFileMS.IniReadString("One", "Long", "", path));
        File.Delete(path);
    }
}

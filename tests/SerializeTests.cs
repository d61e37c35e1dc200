/*
 * Tests Serialize<T> in a random folder under the temp path, which Dispose deletes after each
 * test. SerializeNow has to create the folder itself. DeSerializeNow returns a new object on
 * success, but returns the very instance it was passed when the folder, the file or its XML is
 * missing or broken.
 */
using System;
using System.IO;
using ModelDll;
using SelviTix;
using Xunit;

public class SerializeTests : IDisposable
{
    /// <summary>
    /// Ends with a separator because the file path is this folder and the file name joined
    /// directly.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
    readonly Serialize<ConfigurationInfMod> serialize = new Serialize<ConfigurationInfMod>();
    readonly ConfigurationInfMod fallback = new ConfigurationInfMod();

    public void Dispose()
    {
        // The delete is recursive because a test may leave files behind, and the check covers a
        // test that never created the folder.
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
    }

    [Fact]
    public void SettingsRoundTripIntoANewFolder()
    {
        var saved = new ConfigurationInfMod { downFile = "/music", stb_threadNum = 4, scb_author_name = true, scb_author = true };
        serialize.SerializeNow(saved, dir, "config.xml");
        var loaded = serialize.DeSerializeNow(fallback, dir, "config.xml");
        // NotSame proves the values came from the file rather than from the fallback.
        Assert.NotSame(fallback, loaded);
        Assert.Equal("/music", loaded.downFile);
        Assert.Equal(4, loaded.stb_threadNum);
        Assert.True(loaded.scb_author_name);
        Assert.True(loaded.scb_author);
    }

    [Fact]
    public void MissingOrBrokenFileGivesBackThePassedValue()
    {
        Assert.Same(fallback, serialize.DeSerializeNow(fallback, dir, "config.xml"));
        Directory.CreateDirectory(dir);
        // An existing folder without the file is tested separately from no folder at all.
        Assert.Same(fallback, serialize.DeSerializeNow(fallback, dir, "config.xml"));
        File.WriteAllText(dir + "config.xml", "not xml");
        Assert.Same(fallback, serialize.DeSerializeNow(fallback, dir, "config.xml"));
    }
}

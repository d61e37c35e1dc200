/*
 * Uses reflection to find every static non-public Bitmap property on Resources. It checks that
 * there are sixteen and that each one loads a Bitmap.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using MusicalControlDLL.Properties;
using Xunit;

public class ResourcesTests
{
    [Fact]
    public void EveryImagePropertyGivesABitmap()
    {
        var images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
        Assert.Equal(16, images.Count);
        Assert.All(images, p => Assert.IsType<Bitmap>(p.GetValue(null)));
    }
}

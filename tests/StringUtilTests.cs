/*
 * Pins down the string helpers: blank detection that treats whitespace as empty, truncation that
 * appends two dots past a length that defaults to five, and cleanup of a JSON response wrapped in
 * a callback.
 */
using SelviTix;
using Xunit;

public class StringUtilTests
{
    [Fact]
    public void BlankCountsAsEmpty()
    {
        foreach (var empty in new[] { null, "", "  " })
        {
            Assert.True(StringUtil.isEmpl(empty));
            Assert.False(StringUtil.isNotEmpl(empty));
        }
        Assert.False(StringUtil.isEmpl(" a "));
        Assert.True(StringUtil.isNotEmpl(" a "));
    }

    [Fact]
    public void StrSplitCutsLongTextOnly()
    {
        // Eight characters exceed the default of five, so the first five are kept and two dots are
        // added.
        Assert.Equal("abcde..", StringUtil.strSplit("abcdefgh"));
        Assert.Equal("abc..", StringUtil.strSplit("abcdefgh", 3));
        Assert.Equal("abcde", StringUtil.strSplit("abcde"));
        Assert.Null(StringUtil.strSplit(null));
        // Whitespace-only text is returned uncut even when it is over the limit.
        Assert.Equal("   ", StringUtil.strSplit("   ", 1));
    }

    [Fact]
    public void StrReplaceCleansAResponse()
    {
        var raw = "jsonp1({\"name\":\"<em>So</em>ng <em>\\\"live\\\"<\\/em>\",\"default\":\"a\\\\b\"})";
        // The callback prefix and the closing parenthesis are dropped, em tags and escaped quotes
        // removed, and backslash pairs become two forward slashes. The key default is also renamed
        // to defaults.
        Assert.Equal("{\"name\":\"Song live\",\"defaults\":\"a//b\"}", StringUtil.strReplace(raw));
        Assert.Equal("{\"a\":1}", StringUtil.strReplace("cb{\"a\":1}"));
        // Text without a brace comes back unchanged.
        Assert.Equal("not found", StringUtil.strReplace("not found"));
    }
}

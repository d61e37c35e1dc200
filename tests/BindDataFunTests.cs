/*
 * Checks that a song's play and cover links depend only on its DataSource tag. One tag builds the
 * links from Filename, Vkey and Img_mid, another returns the stored PlayPath and ImgPath, and a
 * null or unknown tag gives an empty string.
 */
using ModelDll.DataModel;
using Xunit;
using static ModelDll.DataModel.BindDataFun;

public class BindDataFunTests
{
    /// <summary>
    /// Every field is set, so each assertion shows which fields the chosen tag reads.
    /// </summary>
    static DataBindMod Song(string source) => new DataBindMod
    {
        DataSource = source, Filename = "M500001JsJy83SERl.mp3", Vkey = "K1",
        Img_mid = "003RMaRI1iFoYd", PlayPath = "http://k/a.mp3", ImgPath = "http://k/a.jpg"
    };

    [Fact]
    public void PlayLinkFollowsTheCatalogue()
    {
        // Filename goes into the path and Vkey into the query, and the other parameters are fixed.
        Assert.Equal("http://dl.stream.qqmusic.qq.com/M500001JsJy83SERl.mp3?vkey=K1&guid=8104318069&uin=&fromtag=66",
            BindDataFun.getPlayePath(Song("QQ音乐")));
        Assert.Equal("http://k/a.mp3", BindDataFun.getPlayePath(Song("酷狗音乐")));
        Assert.Equal("", BindDataFun.getPlayePath(Song(null)));
        // Tags must match exactly, so a lowercase variant counts as unknown.
        Assert.Equal("", BindDataFun.getPlayePath(Song("qq音乐")));
    }

    [Fact]
    public void CoverLinkFollowsTheCatalogue()
    {
        // Img_mid follows a fixed prefix.
        Assert.Equal("https://y.gtimg.cn/music/photo_new/T002R300x300M000003RMaRI1iFoYd.jpg?max_age=2592000",
            BindDataFun.getImagePath(Song("QQ音乐")));
        Assert.Equal("http://k/a.jpg", BindDataFun.getImagePath(Song("酷狗音乐")));
        Assert.Equal("", BindDataFun.getImagePath(Song(null)));
        Assert.Equal("", BindDataFun.getImagePath(Song("网易云音乐")));
    }
}

/*
 * Runs a small demo of the model and utility classes. It fills the shared static song list and
 * prints each song's shortened name with the play and cover links derived from its DataSource tag.
 * It then queues the first song for download, pages the list, and writes the settings file and
 * reads it back. Every step reads static state, so the list must be filled before it is printed,
 * queued or paged.
 */
using System;
using System.IO;
using ModelDll;
using ModelDll.DataModel;
using SelviTix;

// Keeps two songs, prints their links, pages the list and saves and loads the settings.
class Program
{
    static void Main(string[] args)
    {
        // This song uses the tag that builds its links from Filename, Vkey and Img_mid.
        BindDataFun.bindData.Add(new BindDataFun.DataBindMod
        {
            Name = "A song with a long name", DataSource = "QQ音乐",
            Filename = "M500001JsJy83SERl.mp3", Vkey = "VKEY", Img_mid = "003RMaRI1iFoYd"
        });
        // This song uses the tag that returns the stored PlayPath and ImgPath unchanged.
        BindDataFun.bindData.Add(new BindDataFun.DataBindMod
        {
            Name = "Another", DataSource = "酷狗音乐",
            PlayPath = "http://example.com/another.mp3", ImgPath = "http://example.com/another.jpg"
        });
        foreach (var song in BindDataFun.bindData)
        {
            Console.WriteLine($"{StringUtil.strSplit(song.Name)}: play {BindDataFun.getPlayePath(song)}, cover {BindDataFun.getImagePath(song)}");
        }
        // The download entry is keyed by file name.
        TaskItemMod.DownloadItem[BindDataFun.bindData[0].Filename] = BindDataFun.bindData[0];
        Console.WriteLine($"queued for download: {TaskItemMod.DownloadItem.Count}");

        // Two songs with pages of twenty give one page.
        PagingUtil.TotalNumber(BindDataFun.bindData.Count);
        Console.WriteLine($"pages: {PagingUtil._pageCount}");

        string folder = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings");
        // A separator is appended because the folder and the file name are joined directly, as the
        // printed path shows.
        if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            folder += Path.DirectorySeparatorChar;
        var serialize = new Serialize<ConfigurationInfMod>();
        serialize.SerializeNow(new ConfigurationInfMod { downFile = folder, stb_threadNum = 3 }, folder, "config.xml");
        // A fresh object is passed as the value to return if the file is missing or unreadable.
        var settings = serialize.DeSerializeNow(new ConfigurationInfMod(), folder, "config.xml");
        Console.WriteLine($"version {VersionInformationMod.versInf}: {settings.stb_threadNum} download threads, read back from {folder}config.xml");
    }
}

/*
 * Saves images: a screenshot or texture is encoded to PNG, and its bytes and a name are passed to
 * AndroidSaveImg2Album, which writes the file and reports to the callback. SaveImg2Editor writes
 * into Assets/PhotoAlbum under the project instead, with the same success and failure reporting.
 */
using System;
using System.IO;
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class SaveImage2AlbumNative
{
    public static void SaveScreenImage()
    {
        // The argument 2 is the super-size factor, so the texture is twice the screen's width and
        // height; for example, 1920x1080 gives 3840x2160.
        Texture2D textured = ScreenCapture.CaptureScreenshotAsTexture(2);
        DoSaveImage(textured, null);
        // Destroying the texture right away is possible because the Android save writes the bytes
        // synchronously before returning.
        UnityEngine.Object.Destroy(textured);
    }

    public static void DoSaveImage(Texture2D texture, Action<SaveImageStatus> saveCallback = null)
    {
        byte[] pngData = texture.EncodeToPNG();
        // The texture's name becomes the file name, so textures with the same name overwrite each
        // other's file.
        DoSaveImage(texture.name, pngData, saveCallback);
    }

    public static void DoSaveImage(string name, byte[] bytes, Action<SaveImageStatus> saveCallback = null)
    {
        AndroidSaveImg2Album.DoSaveImage(name, bytes, saveCallback);
    }

    private static void SaveImg2Editor(string name, byte[] bytes, Action<SaveImageStatus> saveCallback = null)
    {
        try
        {
            if (!Directory.Exists("Assets/PhotoAlbum"))
            {
                Directory.CreateDirectory("Assets/PhotoAlbum");
            }
            string path = "Assets/PhotoAlbum/" + name + ".png";
            File.WriteAllBytes(path, bytes);
            if (saveCallback != null)
            {
                saveCallback(SaveImageStatus.Succ);
            }
        }
        catch (Exception exception)
        {
            if (saveCallback != null)
            {
                saveCallback(SaveImageStatus.Failed);
            }
            Debug.LogError("[SaveImage2AlbumNative]SaveImg2Editor : " + exception.Message + exception.StackTrace);
        }
    }
}

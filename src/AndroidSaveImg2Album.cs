/*
 * Writes raw image bytes as a PNG file into the device's camera folder and reports the outcome
 * through an optional callback; any exception from creating the folder or writing the file is
 * caught, reported as Failed and logged with its stack trace.
 */
using System;
using System.IO;
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class AndroidSaveImg2Album
{
    private const string Destination = "/storage/emulated/0/DCIM/Camera";

    public static void DoSaveImage(string name, byte[] bytes, Action<SaveImageStatus> saveCallback = null)
    {
        try
        {
            if (!Directory.Exists("/storage/emulated/0/DCIM/Camera"))
            {
                Directory.CreateDirectory("/storage/emulated/0/DCIM/Camera");
            }
            // The name is used as given with a .png suffix, and File.WriteAllBytes replaces any
            // existing file, so saving twice under one name keeps only the latest image.
            string path = "/storage/emulated/0/DCIM/Camera/" + name + ".png";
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
            Debug.LogError("[SaveImage2PhotoNative]DoSaveImage : " + exception.Message + exception.StackTrace);
        }
    }
}

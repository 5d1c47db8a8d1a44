/*
 * Saves a rectangle of the rendered screen as a PNG under the persistent data path. Snapshot
 * converts a transform, or a centre and size in UI units, into screen pixels, records imagePath
 * and starts a coroutine. At end of frame that coroutine reads the pixels into the image texture
 * and writes the file, and Clear later removes both.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using XLua;

[Hotfix]
public class CaptrueCamera : GlobalMonoSingleton<CaptrueCamera>
{
    public Texture2D image;
    public string imagePath;

    public Coroutine Snapshot(string name, Transform trans, float scale = 1f)
    {
        var center    = trans.transform.position;
        var size      = Vector2.zero;
        var panel     = trans.ExComponet<UIPanel>();
        if (panel != null)
        {
             // A panel uses its view size; any other transform uses its widget size.
             size = panel.GetViewSize();
        }
        else
        {
            size = UtilTools.GetWidgetSizeRelative(trans);
        }
        // Size is multiplied by scale, so 200x100 at 0.5 becomes 100x50.
        return Snapshot(name, center, (Vector2)size*scale);
    }
    public Coroutine Snapshot(string name, Vector2 center,Vector2 size)
    {
        Debug.LogFormat("[CaptrueCamera] Snapshot name : {0} center : {1} size : {2}", name, center, size);
        center = (Vector2)UICamera.currentCamera.WorldToScreenPoint(center);
        // The ratio converts UI units into screen pixels to match the screen-space centre.
        size = size * AppSettingModel.NGUI2ScreenRatio;
        var dataPath = Application.persistentDataPath;
        // Reusing a name overwrites the earlier file, and imagePath holds only the latest path,
        // which is the one Clear deletes.
        imagePath = dataPath + "/" + name + ".png";
        var cor= StartCoroutine(CaptrueToPNG(center, size, name));
        return cor;
    }
    
    IEnumerator CaptrueToPNG(Vector2 center, Vector2 size, string name)
    {
        // ReadPixels needs the finished frame, so the read waits until rendering ends.
        yield return new WaitForEndOfFrame();
        // The rect is centred on the point: centre (500,300) and size (200,100) give origin
        // (400,250) and size 200x100, each truncated to whole pixels.
        var rect = new Rect((int)(center.x - size.x / 2), (int)(center.y - size.y / 2), (int)size.x, (int)size.y);
        int width = (int)rect.width;
        int height = (int)rect.height;
        if (image != null)
        {
            // The previous texture is destroyed first so its memory is released before a new one
            // is made.
            Destroy(image);
            image = null;
        }
        image = new Texture2D(width, height, TextureFormat.RGBA32, false);
        image.name = name;
        image.ReadPixels(rect, 0, 0);
        image.Apply();
        byte[] b = image.EncodeToPNG();
        File.WriteAllBytes(imagePath, b);
    }

    public void Clear()
    {
        if (image != null)
        {
            Destroy(image);
            image = null;
        }
        if (File.Exists(imagePath))
        {
            File.Delete(imagePath);
        }

    }
}

/*
 * Instantiates friend prefabs under a given parent. LoadFriend builds its path from the numeric
 * values of FriendType and FriendPos, while the mood and dialog loaders use fixed common prefabs.
 * All three follow the same steps: parent the copy, name it after the asset, zero its local
 * position, give it unit scale, and return null when the asset does not load.
 */
using UnityEngine;

public class FriendLoader
{
    private const string FriendPath = "Prefab/Friend/friend{0}/friend{0}_{1}.prefab";
    private const string FriendMoodPath = "Prefab/Friend/common/frd_mood_root.prefab";
    private const string FriendDialogPath = "Prefab/Friend/common/frd_dialog_root.prefab";
    public static GameObject LoadFriend(Transform parent, FriendType type, FriendPos pos)
    {
        // For example, type 3 and pos 1 give "Prefab/Friend/friend3/friend3_1.prefab".
        var assetName = string.Format(FriendPath, (int)type, (int)pos);
        var asset = ResourcesMgr.LoadAsset<GameObject>(assetName);
        if (asset != null)
        {
            var go = GameObject.Instantiate(asset);
            // Reparenting this way keeps the world position, which is why local position and scale
            // are reset on the next lines.
            go.transform.parent = parent;
            // Drops the "(Clone)" suffix that Instantiate adds, so the copy carries the asset's
            // own name.
            go.transform.name = asset.name;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            return go;
        }
        return null;
    }

    public static GameObject LoadFriendMood(Transform parent)
    {
        GameObject asset = ResourcesMgr.LoadAsset<GameObject>(FriendMoodPath);
        if (asset != null)
        {
            var go = GameObject.Instantiate(asset);
            go.transform.parent = parent;
            go.transform.name = asset.name;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            return go;
        }
        return null;
    }

    public static GameObject LoadFriendDialog(Transform parent)
    {
        GameObject asset = ResourcesMgr.LoadAsset<GameObject>(FriendDialogPath);
        if (asset != null)
        {
            var go = GameObject.Instantiate(asset);
            go.transform.parent = parent;
            go.transform.name = asset.name;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            return go;
        }
        return null;
    }
}

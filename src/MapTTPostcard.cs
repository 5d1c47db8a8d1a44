using UnityEngine;
using XLua;

/// <summary>
/// 地图旅行明信片
/// Sits at the root of a map-travel postcard prefab (Prefab/Postcard/MapTT/...); the postcard's
/// data is a MapTTPostcardItem. The friend who went on the trip is shown in the "friend" picture.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class MapTTPostcard : MonoBehaviour
{
    private const string FriendNodeName = "friend";

    /// <summary>
    /// Shows the friend's picture, or hides it when the postcard has no friend.
    /// </summary>
    public void SetFriend(FriendType type)
    {
        Transform friend = transform.ExChild(FriendNodeName);
        if (friend == null)
            return;
        if (type == FriendType.None || type == FriendType.Max)
        {
            friend.ExSetActive(false);
            return;
        }
        friend.ExSetActive(true);
        friend.ExAddMisCom<UITexture>();
        friend.ExSetIconPrefectAsync(FriendHelper.GetFriendBodyIcon(type));
    }
}

using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 种植地块
/// One plot of the garden: a child of OutdoorScene's plant_root, named by its plot index from 1
/// (RefreshPlant names them and says whether a plant grows there, hasPlant). A tap, which only
/// reaches it while its collider is on (planting mode), makes it the scene's chosen plot: an empty
/// plot opens PlantUI to sow a seed in it, a planted one shows the collect and fertilise buttons
/// over it. OnChoose and OnUnChoose show and hide its highlight. CollectAnimation empties the
/// plot of its harvested plant and shows the flower it gave rising out of it.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class PlantObj : MonoBehaviour
{
    /// <summary>How long the harvested flower takes to rise and fade.</summary>
    private const float COLLECT_TIME = 4f;

    public bool hasPlant;

    private void OnClick()
    {
        BoxCollider2D box = GetComponent<BoxCollider2D>();
        if (box != null && !box.enabled)
        {
            return;
        }
        OutdoorScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();
        if (scene == null)
        {
            return;
        }
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        scene.HideCurPlantHighLight();
        scene.HideCollect_Fert();
        scene.curPlant = transform;
        OnChoose();
        if (hasPlant)
        {
            scene.ShowCollect_Fert(transform.position);
        }
        else
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PlantUI);
        }
    }

    public void OnChoose()
    {
        transform.ExChild("highlight").ExSetActive(true);
    }

    public void OnUnChoose()
    {
        transform.ExChild("highlight").ExSetActive(false);
    }

    /// <summary>
    /// The plant is gone from the plot (its bare soil shows while planting) and the flower it gave,
    /// when there is one, rises from it and fades.
    /// </summary>
    public void CollectAnimation(PlantFlowerItem item)
    {
        hasPlant = false;
        transform.ExChild("plant_sp").ExSetActive(false);
        transform.ExChild("stars").ExSetActive(false);
        BoxCollider2D box = GetComponent<BoxCollider2D>();
        transform.ExChild("land").ExSetActive(box != null && box.enabled);
        if (item == null)
        {
            return;
        }
        Transform flower = transform.ExChild("collect_flower");
        flower.ExSetIconLimit(item.gid);
        StopAllCoroutines();
        StartCoroutine(RiseAndFade(flower));
    }

    private IEnumerator RiseAndFade(Transform flower)
    {
        flower.ExSetActive(true);
        flower.localPosition = Vector3.zero;
        flower.localScale = Vector3.one;
        UIWidget widget = flower.GetComponent<UIWidget>();
        for (float t = 0f; t < COLLECT_TIME; t += Time.deltaTime)
        {
            flower.localPosition = new Vector3(0f, 120f * t / COLLECT_TIME, 0f);
            if (widget != null)
            {
                widget.alpha = 1f - t / COLLECT_TIME;
            }
            yield return null;
        }
        flower.ExSetActive(false);
    }
}

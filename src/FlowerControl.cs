/*
 * Drives one scene flower: a drop animation toward a target kept inside the first area's region,
 * and a jump-and-shrink when eaten that ends by destroying the object. Any destruction invokes
 * OnDestroyCallbakc with this instance so its owner can unregister it.
 */
using System;
using UnityEngine;
using XLua;
using DG.Tweening;

[Hotfix]
[LuaCallCSharp]
public class FlowerControl : MonoBehaviour
{
    public Action<FlowerControl> OnDestroyCallbakc;

    public int gid;

    public bool bEat = false;

    void Start()
	{
    }

    // Update is called once per frame
    void Update()
    {
    }

	void OnDestroy() 
	{
		if (OnDestroyCallbakc != null)
		{
			OnDestroyCallbakc(this);
		}
	}

	public void BeEat()
	{
		// this == null is true for an already destroyed Unity object; bEat stops repeat calls from
		// starting a second animation.
		if (this == null || bEat)
			return;
		bEat = true;

		transform
		.DOLocalJump(transform.localPosition, 100, 0, 0.8f)
		.SetEase(Ease.Linear)
		.onComplete += () =>
		{
			GameObject.Destroy(gameObject);
		};

		// The shrink runs from 0.5s to 0.8s, so it finishes as the 0.8s jump completes and
		// destroys the object.
		transform
		.DOScale(0, 0.3f)
		.SetDelay(0.5f);
	}

	public void PlayFlowerDropAnimation(Vector2 target, Action onComplete)
	{
		var trans = transform;
		trans.localEulerAngles = new Vector3(0, 0, RandomUtil.RandomFloat(-30, 30));
		trans.DOLocalJump((Vector3)target, 50, 2, 0.8f).SetEase(Ease.Linear);

		trans.localScale = Vector3.one * 2;
		trans.DOScale(1, 0.8f)
			.onComplete += () =>
		{
			if (onComplete != null)
				onComplete();
		};
	}
	//对出生坐标和落地坐标进行合法性校验
	public Vector2 CheckPosInvalidate(Vector2 target)
	{
		var areas = AreaManager.Instance.GetAllAreas();
		var area = areas[0];
		var worldPos = transform.parent.TransformPoint(target);

		if (!area.OverlapPoint(worldPos))
		{
			var correctPos = area.NearestPoint(worldPos);
			correctPos = transform.parent.InverseTransformPoint(correctPos);
			return correctPos;
		}
		return target;
	}
}

using System.Collections.Generic;
using XLua;

/// <summary>
/// 随机工具
/// Draws from UnityEngine.Random, so seeding it (Random.InitState) makes the draws repeatable.
/// </summary>
[Hotfix]
public class RandomUtil
{
    /// <summary>
    /// An int from min up to but not including max (min when max is not above min).
    /// </summary>
    public static int RandomInt(int min, int max)
    {
        return UnityEngine.Random.Range(min, max);
    }

    /// <summary>
    /// An int from min to max, both included.
    /// </summary>
    public static int RandomIntClo(int min, int max)
    {
        if (max < min)
            return min;
        return UnityEngine.Random.Range(min, max + 1);
    }

    /// <summary>
    /// A float from min to max, both included.
    /// </summary>
    public static float RandomFloat(float min, float max)
    {
        return UnityEngine.Random.Range(min, max);
    }

    /// <summary>
    /// True with a chance of prob in a thousand: 0 never, 1000 or more always.
    /// </summary>
    public static bool RandomProbThousand(int prob)
    {
        return UnityEngine.Random.Range(0, 1000) < prob;
    }

    /// <summary>
    /// One element of the array, each equally likely; 0 for an empty or missing array.
    /// </summary>
    public static int RandomArrNormal(int[] array)
    {
        if (array == null || array.Length == 0)
            return 0;
        return array[UnityEngine.Random.Range(0, array.Length)];
    }

    /// <summary>
    /// A zero-based slot picked with the weights as relative chances, e.g. {1, 3} gives slot 1
    /// three times as often as slot 0. -1 when no weight is above 0.
    /// </summary>
    public static int RandomArray(IList<int> weights)
    {
        int total = 0;
        for (int i = 0; i < weights.Count; i++)
        {
            if (weights[i] > 0)
                total += weights[i];
        }
        if (total <= 0)
            return -1;
        return PickSlot(weights, UnityEngine.Random.Range(0, total));
    }

    /// <summary>
    /// Each slot's value is its chance in a thousand; the slots share one draw, so {200, 300}
    /// gives slot 0 for 20%, slot 1 for 30%, and -1 (none) for the other 50%.
    /// </summary>
    public static int RandomArrayThousand(IList<int> probs)
    {
        return PickSlot(probs, UnityEngine.Random.Range(0, 1000));
    }

    /// <summary>
    /// As RandomArrayThousand, with chances in ten thousand.
    /// </summary>
    public static int RandomArray10000(IList<int> probs)
    {
        return PickSlot(probs, UnityEngine.Random.Range(0, 10000));
    }

    /// <summary>
    /// The slot whose share of the running total holds roll; -1 when roll is past them all.
    /// </summary>
    static int PickSlot(IList<int> weights, int roll)
    {
        if (weights == null)
            return -1;
        int sum = 0;
        for (int i = 0; i < weights.Count; i++)
        {
            if (weights[i] <= 0)
                continue;
            sum += weights[i];
            if (roll < sum)
                return i;
        }
        return -1;
    }
}

/*
 * One upgrade row holding an integer Price, a TimeTick and a name id.
 */
using UnityEngine;

public class cfg_IncubatorUpgrade
{
    public readonly int id;
    public readonly string Des;
    public readonly int Price;
    public readonly int TimeTick;
    public readonly int NameLbid;
}

/*
 * One crit row: a single probability int and a damage array.
 */
using UnityEngine;
public class cfg_IncubatorCrit
{
    public readonly int id;
    public readonly string Des;
    public readonly int CritProb;
    public readonly int[] CritDamage;
}

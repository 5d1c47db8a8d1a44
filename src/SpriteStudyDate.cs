/*
 * Holds the state of one sprite research. That state covers whether it is running, its remaining
 * and total time with a last timestamp, a tool level, a separate task timer with its own
 * timestamp, a list of energy gids for the task, and four energy item slots.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpriteStudyDate : DataBlockBase
{
    public bool bResearching = false;
    public long studyRemainTime = 0;
    public long studyTotalTime = 0;
    public long lastTimestamp = 0;
    public List<int> taskSpriteEnergyGid;
    public int studyToolLv = 0;
    public long taskRemainTime = 0;
    public long taskLastTimestamp = 0;

    public SpriteEnegyItem SpriteEnegy1 = null;
    public SpriteEnegyItem SpriteEnegy2 = null;
    public SpriteEnegyItem SpriteEnegy3 = null;
    public SpriteEnegyItem SpriteEnegy4 = null;

    public void Init()
    {
    }

    /// <summary>
    /// Resets the research flag, the slots, the tool level and the research timers. It leaves
    /// taskRemainTime and taskLastTimestamp as they are, and sets the gid list to null rather than
    /// emptying it.
    /// </summary>
    public void Clear()
    {
        bResearching = false;
        SpriteEnegy1 = null;
        SpriteEnegy2 = null;
        SpriteEnegy3 = null;
        SpriteEnegy4 = null;
        studyToolLv = 0;
        studyTotalTime = 0;
        studyRemainTime = 0;
        lastTimestamp = 0;
        taskSpriteEnergyGid = null;
    }
}

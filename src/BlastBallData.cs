using System;
using XLua;

/// <summary>
/// The balloon-shooter mini-game state (PlayerData.blastBallData): the fighter's stats and upgrade
/// prices from the server (BlastBallModel), the current run's score and the field's geometry.
/// The start values are the ones the game objects use before any server data arrives.
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class BlastBallData : DataBlockBase
{
    /// <summary>
    /// The level the balls are drawn for (the server's pass level).
    /// </summary>
    public int randLv;

    public int score;
    public int bestScore;
    public int blastBallMoney;

    /// <summary>
    /// Damage of one bullet.
    /// </summary>
    public float fighterShootPower = 1f;
    /// <summary>
    /// Shots a second.
    /// </summary>
    public int fighterShootFre;
    public float fighterSpeed;
    /// <summary>
    /// Money bonus factor for coins.
    /// </summary>
    public float fighterAdMoney;

    public int upgradePowerCost;
    public int upgradeFreqCost;
    public int upgradeMoveSpCost;
    public int upgradeMoneyAdCost;

    /// <summary>
    /// The ground line in local units: balls bounce on it, coins stop on it, the fighter stands on it.
    /// </summary>
    public float bottomPos = -350f;
    public float bulletSpeed = 600f;

    public BlastBallData()
    {
    }
}

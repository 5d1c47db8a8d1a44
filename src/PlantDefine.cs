using System;

[Serializable]
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum PlantLevel
{
    /// <summary>
    /// Starts at 1 with Max = 4, so a loop over real levels runs from Bad to Good, Max excluded.
    /// </summary>
    Bad = 1,
    Normal = 2,
    Good = 3,
    Max = 4,
}

[Serializable]
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum PlantStatus
{
    /// <summary>
    /// None and Seed share 0, so a zero value reads as either name and a switch can't list both.
    /// </summary>
    None = 0,
    Seed = 0,
    Child = 1,
    Youth = 2,
    Mature = 3,
    /// <summary>
    /// Seeds is another name for Seed. Good is what OutdoorModel hands to ToPlantItem with a
    /// plant from the server; it is no growth stage, so it takes the next free number.
    /// </summary>
    Seeds = Seed,
    Good = 4,
}

public enum PlantStudyState
{
    ToStart,
    Processing,
    /// <summary>
    /// No research running: the name PlantStudyModel gives ToStart.
    /// </summary>
    None = ToStart,
}

/// <summary>
/// Event kinds, A/B selection choices and area types for MapTT.
/// </summary>
public enum MapTTEventType
{
    None,
    Start,
    Text,
    Prize,
    Select,
    End,
}

public enum MapTTSelectType
{
    A,
    B,
}

public enum MapTTType
{
    None,
    Forest,
    City,
    Grassland,
}

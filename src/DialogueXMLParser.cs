using System.Collections.Generic;

public class NPCData
{
    public uint npcID;
    public string npcName;
}

public class LineData
{
    public uint lineID;
    public string key;
    public string lineText;
    /// <summary>
    /// Conditions per line, keyed by each condition's designerKey; may be null.
    /// </summary>
    public Dictionary<uint, LineConditionData> lineConditionsDictionary;
}

/// <summary>
/// Ties a game data entry to a designer key.
/// </summary>
public class LineConditionData
{
    public string gameDataName;
    public string lineCondition;
    public uint gameDataKey;
    public uint designerKey;
}

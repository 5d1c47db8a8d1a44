/*
 * Binds DictionarySerialization to string keys and values; construction just passes the dictionary
 * to the base.
 */
using System.Collections.Generic;
using System;
using XLua;

[Serializable]
[LuaCallCSharp(GenFlag.No)]
[Hotfix]
public class DictionarySerializationString : DictionarySerialization<string, string>
{
    public DictionarySerializationString(Dictionary<string, string> resMap)
       : base(resMap)
    {
    }
}

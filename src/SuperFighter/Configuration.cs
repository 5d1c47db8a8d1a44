/*
 * Defines containers for parsed configuration tables. DataItem maps string keys to lists of string
 * values. ConfigHead holds the table's header rows as parallel string lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using UnityEngine;
using XLua;

namespace SuperFighter
{
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class DataItem
    {
        public DataItem()
        {
            // The dictionary is created here, so a new item never has null data and callers can
            // add entries directly.
            data = new Dictionary<string, List<string>>();

        }
        public Dictionary<string, List<string>> data;
    }
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class ConfigHead
    {
        /// <summary>
        /// Leaves all four header lists null, so each must be assigned before use.
        /// </summary>
        public ConfigHead()
        {

        }
        /// <summary>
        /// 首行 字段名称
        /// </summary>
        public List<string> name;
        /// <summary>
        /// 次行 字段类型
        /// </summary>
        public List<string> type;
        /// <summary>
        /// 注释 描述
        /// </summary>
        public List<string> des;
        /// <summary>
        /// 过滤 
        /// </summary>
        public List<string> filter;
    }
}

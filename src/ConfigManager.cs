/*
 * Loads CSV config tables on demand and turns their rows into typed objects by reflection. Every
 * lookup checks the static cache m_configSet first. On a miss it loads
 * Common/CsvFile/<name>.csv.bytes through ResourcesMgr, decodes it with DesHelper, parses it with
 * CsvFileHelper and stores the result under "cfg_" plus the parsed file name. Record getters take
 * either a Type, whose Name is used as the cache key, or a file name that gets the "cfg_" prefix.
 * GetRecordByIndex then maps one row onto a new instance of that type, matching public field names
 * to header columns.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class ConfigManager
{
    /// <summary>
    /// 大小写必须与csv 文件名保持一致 key 为 cfg_csv文件名
    /// </summary>
    static Dictionary<string, configItem> m_configSet = new Dictionary<string, configItem>();

    public static void Init()
    {
        m_configSet.Clear();
    }

    public static void UnInit()
    {
        m_configSet.Clear();
    }

    public static configItem GetConfigMeta(string fileName)
    {
        //判断是否已经缓存
        string name = "cfg_" + fileName;
        if (m_configSet.ContainsKey(name) == false)
        {
            LoadCsvFile(fileName);     //只加载，不立即解析
        }
        return m_configSet[name];
    }

    static void LoadCsvFile(string name)
    {
        // Example: name Item gives Common/CsvFile/Item.csv.bytes.
        string file = "Common/CsvFile/" + name + ".csv.bytes";
        var ta = ResourcesMgr.LoadAsset(file) as TextAsset;
        if (ta == null)
        {
            Debug.LogError(string.Format("load csv file error ! {0}", name));
            return;
        }

        AddConfig(ta.text, name, true);
        // Only the string is kept, so the TextAsset is no longer needed and unreferenced assets
        // can be released.
        Resources.UnloadUnusedAssets();
    }

    static void AddConfig(string data, string fileName, bool isEncode)
    {
        // Empty data adds nothing, so the callers' follow-up ContainsKey checks see a miss.
        if (string.IsNullOrEmpty(data))
        {
            return;
        }
        if (isEncode)
        {
            // LoadCsvFile always passes true, so every file it loads is decoded before parsing.
            data = DesHelper.Decode(data, DesHelper.CLientDesKey);
        }

        configItem _configItem = CsvFileHelper.Parse2Config(data, fileName);
        // The key comes from the parsed name with any extension stripped, and it must equal "cfg_"
        // plus the requested name for the callers' cache checks to hit.
        string a = "cfg_" + Path.GetFileNameWithoutExtension(_configItem.name);
        m_configSet.Add(a, _configItem);
    }

   

    public static string[] ProcessArray(string value)
    {
        // All brackets are removed, then the text is split on ASCII or full-width semicolons with
        // empty pieces dropped: "[1;2；3]" yields {"1","2","3"} and "[]" yields an empty array.
        string result = value.Replace("[", string.Empty).Replace("]", string.Empty); 
        //分割
        string[] datas = result.Split(new char[2] { ';', '；' }, StringSplitOptions.RemoveEmptyEntries);
        return datas;

    }

    /// <summary>
    /// 根据序号和字段名获取数据（序号是csv文件的第一个表格的数据）
    /// </summary>
    public static object GetRecordByIndex(Type type, int index, string key)
    {
        // The type's Name doubles as the cache key, so a type named cfg_Item maps to key cfg_Item.
        if (m_configSet.ContainsKey(type.Name) == false)
        {
            // Despite the variable name, this finds the first underscore: cfg_Item gives Item,
            // which is the file name to load.
            int lastLinePos = type.Name.IndexOf("_");
            string name = type.Name.Substring(lastLinePos + 1, type.Name.Length - lastLinePos - 1);
            LoadCsvFile(name);
            if (m_configSet.ContainsKey(type.Name) == false)
            {
                Debug.LogError(string.Format("加载配置文件失败 {0}", type.Name));
                return null;
            }
        }

        configItem _configItem = m_configSet[type.Name];
        // A missing row index or column returns null rather than throwing.
        if (_configItem.dataItem.ContainsKey(index))
        {
            if (_configItem.dataItem[index].data.ContainsKey(key))
            {
                List<string> val = _configItem.dataItem[index].data[key];
                // The header row's names are passed so that columns can be matched to field names.
                return ConventListString2Type(_configItem.configHead.name, val,type);
            }
        }
        return null;
    }

    /// <summary>
    /// 根据序号和字段名获取数据（序号是csv文件的第一个表格的数据）
    /// </summary>
    public static object GetRecordByIndex(Type type, int index, int key)
    {
        // Numeric column keys are looked up by their decimal text.
        string key2 = key.ToString();
        return GetRecordByIndex(type, index, key2);
    }

    public static int GetRecordNumByFileName(string fileName, int index)
    {
        string configName = "cfg_" + fileName;
        return GetRecordNum(configName, index);
    }

    /// <summary>
    /// 获取第K行表格拥有的元素个数
    /// </summary>
    public static int GetRecordNum(Type type, int index)
    {
        
        return GetRecordNum(type.Name, index);
    }

    /// <summary>
    /// 获取第K行表格拥有的元素个数
    /// </summary>
    public static int GetRecordNum(string name, int index)
    {
        // Returns the number of columns stored for row index, or 0 when the table cannot be loaded
        // or the row is absent.
        if (m_configSet.ContainsKey(name) == false)
        {
            int lastLinePos = name.IndexOf("_");
            string fileName = name.Substring(lastLinePos + 1, name.Length - lastLinePos - 1);
            LoadCsvFile(fileName);
            if (m_configSet.ContainsKey(name) == false)
            {
                return 0;
            }
        }
       
        if (m_configSet[name].dataItem.ContainsKey(index))
        {
            return m_configSet[name].dataItem[index].data.Count;
        }
        return 0;
    }

    public static int GetRecordCountByFileName(string fileName)
    {
        string configName = "cfg_" + fileName;
        return GetRecordCount(configName);
    }

    /// <summary>
    /// 获取csv的行数
    /// </summary>
    /// <returns></returns>
    public static int GetRecordCount(Type type)
    {
        return GetRecordCount(type.Name);

    }
    /// <summary>
    /// 获取csv的行数
    /// </summary>
    /// <returns></returns>
    public static int GetRecordCount(string name)
    {
        // Counts parsed rows; 0 when the table cannot be loaded.
        if (m_configSet.ContainsKey(name) == false)
        {
            int lastLinePos = name.IndexOf("_");
            string fileName = name.Substring(lastLinePos + 1, name.Length - lastLinePos - 1);
            LoadCsvFile(fileName);
            if (m_configSet.ContainsKey(name) == false)
            {
                return 0;
            }
        }
        return m_configSet[name].dataItem.Count;
    }


    static object ConventListString2Type(List<string> key,List<string> data,Type type)
    {
        // Needs a public parameterless constructor on type. Only public fields are filled, each
        // from the column whose header equals the field name.
        var result = Activator.CreateInstance(type);
        var types = type.GetFields();

        // The first header cell's leading {...} prefix is stripped, so "{int}ID" becomes "ID".
        // Because key is the cached header list, the change persists. On later calls no '}' is
        // found, IndexOf returns -1, and the cell is kept whole.
        key[0] = key[0].Substring(key[0].IndexOf('}')+1);

        for (int i = 0; i < types.Length; i++)
        {
            try
            {
                FieldInfo fileData = types[i];
                var index = key.IndexOf(fileData.Name);

                if (index == -1)
                    continue;

                // Fields with no column, or with an empty or missing cell, keep their default
                // values.
                if (index >= data.Count || string.IsNullOrEmpty(data[index]))
                    continue;

                string temp = data[index];

                //数组
                if (types[i].FieldType.IsArray)
                {
                    // Array cells such as "[1;2;3]" are split, and each piece is converted to the
                    // element type, so an int[] field gets {1,2,3}.
                    var arraydata = ProcessArray(temp);

                    Type mType = types[i].FieldType.GetElementType();

                    Array array = Array.CreateInstance(mType, arraydata.Length);
                    //创建一个真实元素类型的数组

                    for (int j = 0; j < array.Length; j++)
                    {
                        //转换string 类型 为真实类型
                        array.SetValue(Convert.ChangeType(arraydata[j], mType), j);
                    }

                    types[i].SetValue(result, array);

                    continue;
                }

                // Convert.ChangeType handles primitives and strings. Enums and custom types throw
                // and land in the catch.
                object convertValue = Convert.ChangeType(temp, types[i].FieldType);
                types[i].SetValue(result, convertValue);

            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("[{0}]ConvertType to {1}  Error {2}",type, types[i].FieldType, e);

                // One bad field discards the whole record, so the caller gets null instead of a
                // partly filled object.
                return null;
            }
        }

        return result;
    }
}

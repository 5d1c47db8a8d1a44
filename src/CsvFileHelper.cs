/*
 * Parses comma-separated config text into a configItem. Rows tagged {name}, {type}, {des} or
 * {filter} fill the header. Rows tagged {index} switch the current group id, and every other
 * non-empty row is stored in the current group, keyed by its first cell. Read loads a whole file
 * and passes its text to Parse2Config, which names the result after the file name without
 * extension. A failing line is logged and skipped, so parsing goes on to the end.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using System.Text;
using System.Linq;
using XLua;
using SuperFighter;

[Hotfix]
public class configItem
{
    public string name;
    public ConfigHead configHead;
    public Dictionary<int, DataItem> dataItem;
    public configItem()
    {
        configHead = new ConfigHead();
        dataItem = new Dictionary<int, DataItem>();
    }

    /// <summary>
    /// The group is created on first use. A key repeated within the same group makes Dictionary.Add
    /// throw, and the caller logs that.
    /// </summary>
    public void Add(int index, string key, List<string> listData)
    {
        if (!dataItem.ContainsKey(index))
        {
            DataItem tmp = new DataItem();
            dataItem.Add(index, tmp);
        }
        // The stored list keeps every cell, including the key at position 0.
        dataItem[index].data.Add(key, listData);
    }
}

[Hotfix]
public class CsvFileHelper
{
    public static configItem Read(string name)
    {
        FileStream fs = new FileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.Read);
        // Bytes are decoded with Encoding.Default, so the file must be saved in that encoding.
        StreamReader sr = new StreamReader(fs, Encoding.Default);
        string strFile = sr.ReadToEnd();
        sr.Close();
        fs.Close();

        return Parse2Config(strFile, name);
    }

    public static configItem Parse2Config(string str, string fileName)
    {
        // Rows are split on \n alone; a trailing \r is stripped from the last cell below, so CRLF
        // files parse the same.
        string[] strArry = str.Split('\n');
        configItem item = new configItem();
        // Data rows that come before any {index} row go into group 1.
        int indexId = 1;

        for (int i = 0; i < strArry.Length; i++)
        {
            try
            {
                // Cells are split at every comma. Quotes and tabs are removed only from the first
                // cell.
                string[] line = strArry[i].Split(',');
                line[0] = line[0].Replace("\"", string.Empty);
                line[0] = line[0].Replace("\t", string.Empty);
                line[line.Length - 1] = line[line.Length - 1].Replace("\r", string.Empty);
                // Rows whose cells are all empty, such as ",,,", are skipped.
                bool bEmpty = line.All(st => string.IsNullOrEmpty(st));
                if (bEmpty)
                {
                    continue;
                }

                // Tags are matched with Contains, so a tag anywhere in the first cell selects that
                // branch.
                if (line[0].Contains("{name}"))
                {
                    item.configHead.name = line.ToList();
                }
                else if (line[0].Contains("{type}"))
                {
                    item.configHead.type = line.ToList();
                }
                else if (line[0].Contains("{des}"))
                {
                    item.configHead.des = line.ToList();
                }
                else if (line[0].Contains("{filter}"))
                {
                    item.configHead.filter = line.ToList();
                }
                else if (line[0].Contains("{index}"))
                {
                    var c = line[0].IndexOf("}");
                     // For "{index}3", the text after the first "}" is "3", so indexId becomes 3.
                     // Non-numeric text throws to the outer catch and indexId stays unchanged.
                     line[0] = line[0].Substring(c + 1, line[0].Length - c - 1);
                    indexId = int.Parse(line[0]);
                }
                else
                {
                    try
                    {
                        item.Add(indexId, line[0], line.ToList());
                    }
                    catch (Exception ex)
                    {
                        Debug.LogErrorFormat("Error file: {0} ,{1}, {2}", fileName, line[0], ex.Message);
                    }

                }
            }
            catch (Exception ex)
            {
                Debug.LogErrorFormat("Error {0}", ex.Message);
            }
        }
        item.name = Path.GetFileNameWithoutExtension(fileName);
        return item;
    }
}

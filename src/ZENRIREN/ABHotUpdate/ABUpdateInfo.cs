/*
 * Serializable root of the update list JSON, holding build metadata plus one ABInfo per bundle; a
 * newly constructed instance starts with an empty list.
 */
using ZENRIREN;
using System;
using System.Collections.Generic;
using XLua;
namespace ZENRIREN.ABHotUpdate
{
	[LuaCallCSharp(GenFlag.No)]
	[Serializable]
	[Hotfix(HotfixFlag.Stateless)]
	public class ABUpdateInfo
	{
		public ABUpdateInfo()
		{
			this.absInfo = new List<ABInfo>();
		}

		public long timestamp;

		public string platform;

		public string version;

		public string lastWriteTime;

		public List<ABInfo> absInfo;
	}
}

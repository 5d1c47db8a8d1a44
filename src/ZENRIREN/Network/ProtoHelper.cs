/*
 * Builds a static table in the type initializer that pairs each C2S_Msg and S2C_Msg enum code with
 * the contract class whose name is the enum's full name plus an underscore plus the member name.
 * Lookups scan that table linearly in either direction, and Encode and Decode turn contracts into
 * bytes and back with protobuf-net over a MemoryStream.
 */
using ProtoBuf;
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace ZENRIREN.Network
{
	/*
	 * 协议封包
	 */
	[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
	[XLua.LuaCallCSharp(XLua.GenFlag.No)]
	public class ProtoHelper
    {
		[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
		private class PkgCmd
		{
			/// <summary>
			/// Null when no class matches the built name; GetCmd skips such entries.
			/// </summary>
			public Type type;
			public int cmd;
		}

		/// <summary>
		/// Request entries are added before reply entries, which decides which entry a shared code
		/// finds first.
		/// </summary>
		private static List<PkgCmd> m_protoList = new List<PkgCmd>();
		static ProtoHelper()
		{
			InitC2S_Msg();
            InitS2C_Msg();
		}
		private static void InitC2S_Msg()
		{
			Type tp = typeof(CSProto.C2S_Msg);
			Array enumValues = Enum.GetValues(tp);
            foreach (var enumItem in enumValues)
			{

                int cmdCode = (int)enumItem;
				// Type.ToString gives the namespace-qualified name. A member GetAdDataInfo_Req
				// would yield "CSProto.C2S_Msg_GetAdDataInfo_Req". Type.GetType with an
				// unqualified name searches only the calling assembly and mscorlib.
				string name = tp.ToString() + "_" + Enum.GetName(tp,enumItem);
                m_protoList.Add(new PkgCmd() {
					cmd = cmdCode, 
					type = System.Type.GetType(name)
				});
			}
		}

		private static void InitS2C_Msg()
		{
			Type tp = typeof(CSProto.S2C_Msg);
			Array enumValues = Enum.GetValues(tp);
            foreach (var enumItem in enumValues)
			{

                int cmdCode = (int)enumItem;
				string name = tp.ToString() + "_" + Enum.GetName(tp,enumItem);
                m_protoList.Add(new PkgCmd() {
					cmd = cmdCode, 
					type = System.Type.GetType(name)
				});
			}
		}


		/// <summary>
		/// Matches on full type names and returns the first hit. A return of 0 for an unknown name
		/// cannot be told apart from a command coded 0.
		/// </summary>
		public static int GetCmd(string name)
		{
			for (int i = 0; i < m_protoList.Count; i++)
			{
				PkgCmd pd = m_protoList[i];
				if (pd.type == null)
					continue;
				if (pd.type.ToString() == name)
					return pd.cmd;
			}
			return 0;
		}

		/// <summary>
		/// The first entry with the code wins, so a code used in both enums resolves to the request
		/// type.
		/// </summary>
		public static string GetName(int cmd)
		{
			for (int i = 0; i < m_protoList.Count; i++)
			{
				PkgCmd pd = m_protoList[i];
				if (pd.cmd == cmd)
					return pd.type == null ? null : pd.type.ToString();
			}
			return null;
		}

		public static Type GetType(int cmd)
		{
			for (int i = 0; i < m_protoList.Count; i++)
			{
				PkgCmd pd = m_protoList[i];
				if (pd.cmd == cmd)
					return pd.type;
			}
			return null;
		}


		/// <summary>
		/// The stream is closed on both the success and failure paths, and the exception still
		/// propagates to the caller.
		/// </summary>
		public static object Decode(Type t, byte[] bytes)
		{
			MemoryStream ms = null;
			object ret = null;
			try
			{
				ms = new MemoryStream(bytes);
				ret = ProtoBuf.Serializer.Deserialize(t, ms);
				ms.Close();
				ms = null;
			}
			catch (Exception e)
			{
				if(ms != null)
					ms.Close();
                throw e;
			}
			return ret;
		}


		public static T Decode<T>(byte[] bytes) where T : class, new()
		{
			// The 'as' cast yields null if the decoded object is not a T.
			return Decode(typeof(T), bytes) as T;
		}

	    public static byte[] Encode<T>(T data)
		{
			MemoryStream ms = null;
			byte[] ret = null;
			try
			{
				ms = new MemoryStream();
				ProtoBuf.Serializer.Serialize(ms, data);
				// The buffer is sized from the stream length after writing; the position is
				// rewound to 0 so Read copies the whole message.
				ret = new byte[ms.Length];
				ms.Position = 0;
				ms.Read(ret, 0, ret.Length);
				ms.Flush();
				ms.Close();
				ms = null;
			}
			catch (Exception e)
			{
				if(ms != null)
					ms.Close();
				throw e;
			}
			return ret;
		}
	}
}

/*
 * Checks ProtoHelper's two-way lookup between numeric command codes, message classes and their
 * full type names over every value of the C2S_Msg and S2C_Msg enums. It also checks the encode and
 * decode round trip for those classes. Lookups fail softly: an unknown code gives null and an
 * unknown name gives 0.
 */
using System;
using System.Collections.Generic;
using CSProto;
using Xunit;
using ZENRIREN.Network;

namespace Game.Tests
{
    public class ProtoHelperTests
    {
        private static IEnumerable<int> AllCommands()
        {
            // Client-to-server codes come first, then server-to-client, with each enum value cast
            // to int.
            foreach (int cmd in Enum.GetValues(typeof(C2S_Msg))) yield return cmd;
            foreach (int cmd in Enum.GetValues(typeof(S2C_Msg))) yield return cmd;
        }

        [Fact]
        public void EveryCommandMapsToItsMessageClassAndBack()
        {
            Assert.Equal(typeof(C2S_Msg_LoginAccount_Req), ProtoHelper.GetType(10001));
            Assert.Equal(typeof(S2C_Msg_LoginAccount_Ret), ProtoHelper.GetType(20001));
            Assert.Equal(typeof(S2C_Msg_Heartbeat_Req), ProtoHelper.GetType(20000));
            foreach (int cmd in AllCommands())
            {
                Type type = ProtoHelper.GetType(cmd);
                Assert.True(type != null, "no message class for command " + cmd);
                // Names are full type names including the namespace, as type.ToString() gives
                // them, so each code, class and name must map back to the others.
                Assert.Equal(type.ToString(), ProtoHelper.GetName(cmd));
                Assert.Equal(cmd, ProtoHelper.GetCmd(type.ToString()));
            }
        }

        [Fact]
        public void UnknownCodeOrNameFindsNothing()
        {
            Assert.Null(ProtoHelper.GetType(12345));
            Assert.Null(ProtoHelper.GetName(12345));
            Assert.Equal(0, ProtoHelper.GetCmd("CSProto.C2S_Msg_NoSuch_Req"));
            // A short name without the CSProto namespace is also unknown.
            Assert.Equal(0, ProtoHelper.GetCmd("C2S_Msg_LoginAccount_Req"));
        }

        [Fact]
        public void MessageEncodesAndDecodesBothWays()
        {
            var ret = new S2C_Msg_CompoundSprite_Ret
            {
                bSucc = true,
                ErrorMsg = "ok",
                ReqSp1Uid = 3,
                spItem = new Proto_SpriteItem { UID = 7, Gid = 101, Lv = 2, Status = Proto_SpriteStatus.Full, LeftTime = TimeSpan.FromSeconds(90) },
            };
            byte[] bytes = ProtoHelper.Encode(ret);
            Assert.NotEmpty(bytes);

            // Decoding goes from name to code to class, so the whole lookup chain is exercised
            // along with the bytes.
            var back = (S2C_Msg_CompoundSprite_Ret)ProtoHelper.Decode(ProtoHelper.GetType(ProtoHelper.GetCmd(typeof(S2C_Msg_CompoundSprite_Ret).ToString())), bytes);
            Assert.True(back.bSucc);
            Assert.Equal("ok", back.ErrorMsg);
            Assert.Equal(3, back.ReqSp1Uid);
            Assert.Equal(7, back.spItem.UID);
            Assert.Equal(Proto_SpriteStatus.Full, back.spItem.Status);
            Assert.Equal(TimeSpan.FromSeconds(90), back.spItem.LeftTime);
            // TotalTime was never set, so it decodes as null.
            Assert.Null(back.spItem.TotalTime);

            var req = ProtoHelper.Decode<C2S_Msg_LoginAccount_Req>(ProtoHelper.Encode(new C2S_Msg_LoginAccount_Req { Account = "abc123", Password = "secret" }));
            Assert.Equal("abc123", req.Account);
            Assert.Equal("secret", req.Password);
            // Bytes that are not a valid message must throw rather than return an object.
            Assert.ThrowsAny<Exception>(() => ProtoHelper.Decode(typeof(S2C_Msg_LoginAccount_Ret), new byte[] { 0x0A, 0xFF }));
        }

        [Fact]
        public void EveryMessageClassHasAValidContract()
        {
            var encode = typeof(ProtoHelper).GetMethod("Encode");
            foreach (int cmd in AllCommands())
            {
                Type type = ProtoHelper.GetType(cmd);
                // Encode is generic, so reflection closes it over each class and calls it on a
                // default instance.
                byte[] bytes = (byte[])encode.MakeGenericMethod(type).Invoke(null, new[] { Activator.CreateInstance(type) });
                // IsType requires the exact class, not a subclass.
                Assert.IsType(type, ProtoHelper.Decode(type, bytes));
            }
        }
    }
}

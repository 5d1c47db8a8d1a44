using System;
using System.Collections.Generic;
using System.Linq;
using CSProto;
using GameServer;
using Xunit;
using Xunit.Abstractions;

namespace Game.Tests
{
    public class MiscTests
    {
        private readonly ITestOutputHelper m_out;

        public MiscTests(ITestOutputHelper output)
        {
            m_out = output;
        }

        private static StandInServer ServerWithRole()
        {
            var server = new StandInServer(0, 0);
            server.Replies["C2S_Msg_LoginAccount_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_LoginAccount_Ret)r;
                ret.bSucc = true;
                ret.ErrorMsg = "";
                ret.RoleID = 1;
            };
            server.Replies["C2S_Msg_GetRoleBaseInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetRoleBaseInfo_Ret)r;
                ret.bSucc = true;
                ret.Name = "Mia";
                ret.Money = 1000;
                ret.OutDoorData.GardernLv = 10;
                ret.OutDoorData.bDaytime = true;
            };
            return server;
        }

        private static GameSession EnterGarden(StandInServer server)
        {
            var game = new GameSession(server);
            game.WaitFor("LoginScene", 30f);
            game.Do("input account abc123");
            game.Do("input password secret1");
            game.Do("click confirm_btn");
            game.WaitFor("OutdoorScene", 30f);
            return game;
        }

        [Fact]
        public void Scratch()
        {
            var server = ServerWithRole();
            server.Replies["C2S_Msg_GetBlastballBaseInfo_Req"] = (q, r) =>
            {
                var ret = (S2C_Msg_GetBlastballBaseInfo_Ret)r;
                ret.Atk = 5; ret.AtkSp = 3; ret.MoveSp = 300; ret.EnergyBonus = 20; ret.BlastMoney = 100;
            };
            using (var game = EnterGarden(server))
            {
                try
                {
                    m_out.WriteLine(game.Do("gui 打开小游戏"));
                    m_out.WriteLine(game.WaitFor("BlastBallChoosePatternUI", 20f));
                    game.Do("click pattern_1");
                    game.Wait(3);
                    m_out.WriteLine(game.Screen());
                    for (int i = 0; i < 6; i++) { game.Wait(10); m_out.WriteLine(game.Screen()); }
                }
                finally
                {
                    System.IO.File.WriteAllText("/tmp/w17/out.txt", game.Output);
                }
            }
        }
    }
}

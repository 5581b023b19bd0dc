using System;
using System.Net.Sockets;
using System.Threading;
using NewDLL;
using SolriVelScale;
using Xunit;
using Driver = SolriVel.SolriVel;

namespace SolriVelTests
{
    /// <summary>The driver joined to the scale stand-in over a TCP client, as the program's network path does.</summary>
    internal sealed class Link : IDisposable
    {
        public readonly ScaleStandIn Scale = new ScaleStandIn();
        public readonly Driver Driver = new Driver();

        public Link(bool newVersion = true)
        {
            TcpClient client = new TcpClient("127.0.0.1", Scale.Listen(0));
            Driver.SolriVelFunction(true, "", "127.0.0.1", ref client, 0, newVersion, false, false);
            for (int i = 0; i < 100 && !Driver.isActive; i++)
                Thread.Sleep(20);
            Assert.True(Driver.isActive);
        }

        public byte[] LastFrame { get { lock (Scale.Frames) return Scale.Frames[Scale.Frames.Count - 1]; } }

        public void Dispose()
        {
            Driver.Dispose();
            Driver.CloseConnection();
            Scale.Dispose();
        }
    }

    public class JobTests
    {
        [Fact]
        public void SendProduct_ScaleStoresItAndAcknowledges()
        {
            using (Link l = new Link())
            {
                Assert.True(l.Driver._SetKala(5, true, "شیر", 13, "6260000000001", 0, 12000, 1, 1402, 1, 1, 1403, 1, 1, 0, ""));
                Assert.True(l.Scale.Products.ContainsKey(5));
                Assert.Equal(96, l.Scale.Products[5].Length);
                Assert.Equal(true, l.Driver.Answer[0]);
            }
        }

        [Fact]
        public void SendPrice_ScaleKeepsThePrice()
        {
            using (Link l = new Link())
            {
                Assert.True(l.Driver._SetKalaFiForosh(7, 125000));
                Assert.Equal(125000, l.Scale.Prices[7]);
            }
        }

        [Fact]
        public void ReadStatus_ModelCapacityAndWeight()
        {
            using (Link l = new Link())
            {
                l.Scale.Weight = 1250;
                Assert.True(l.Driver.ReadScaleVersionModel());
                Assert.Equal(25, l.Driver.Model);
                Assert.Equal(30u, l.Driver.Version1);
                Assert.Equal("Plus 25", l.Driver.ModelName);
                Assert.True(l.Driver._GetKalaMemoryCapacity());
                Assert.Equal(1000, l.Driver.MemoryCapacity);
                Assert.True(l.Driver.ReadWeight());
                Assert.Equal(new object[] { (byte)0xE2, (byte)0x04, (byte)0 }, l.Driver.Answer.ToArray());
            }
        }

        [Fact]
        public void SetDateTime_ThenReadItBack()
        {
            using (Link l = new Link())
            {
                Assert.True(l.Driver.WriteClockDate(30, 14, 5, 9, 1403));
                Assert.Equal(new byte[] { 30, 14, 5, 9, 3 }, l.Scale.Clock);
                Assert.True(l.Driver.ReadClockDate());
                Assert.Equal((byte)14, l.Driver.Answer[1]);
            }
        }

        [Fact]
        public void ManagerLock_SetAndRead()
        {
            using (Link l = new Link())
            {
                Assert.True(l.Driver._SetManagerLock(true));
                Assert.True(l.Scale.ManagerLock);
                Assert.True(l.Driver._GetManagerLock());
                Assert.Equal((byte)0xAA, l.Driver.Answer[0]);
            }
        }

        [Fact]
        public void SetShopName_ScaleAcknowledges()
        {
            using (Link l = new Link())
            {
                Assert.True(l.Driver._SetShopName("shop"));
                Assert.Equal(true, l.Driver.Answer[0]);
            }
        }

        [Fact]
        public void Program_NetworkScaleJoinsNewSolriVel_AndCloses()
        {
            TcpListener probe = new TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            NewSolriVel net = new NewSolriVel(true, "127.0.0.1", port, string.Empty, 0, false, true, false);
            int found = -1;
            ManualResetEvent joined = new ManualResetEvent(false);
            net.FindScaleEvent += (ip, hostId) => { found = hostId; joined.Set(); };
            using (ScaleStandIn scale = new ScaleStandIn())
            {
                scale.Connect("127.0.0.1", port);
                Assert.True(joined.WaitOne(5000));
                Driver s = net.solriVels[found];
                Assert.Equal(1, found);
                Assert.True(s.isActive);
                Assert.Equal("127.0.0.1", s.addressIP);
                Assert.Equal(1000, s.MemoryCapacity);
                Assert.Equal("Plus 25", s.ModelName);
                s.Dispose();
                s.CloseConnection();
                net.Dispose();
                Assert.False(s.isActive);
                Assert.False(s._GetManagerLock());
            }
        }

        [Fact]
        public void Program_SerialScaleMissing_SlotIsNotActive()
        {
            NewSolriVel com = new NewSolriVel(false, string.Empty, 0, "COM250", 9600, false, false, true, false);
            Assert.NotNull(com.solriVels[250]);
            Assert.False(com.solriVels[250].isActive);
            com.solriVels[250].Dispose();
            com.Dispose();
        }
    }

    public class RuleTests
    {
        [Fact]
        public void Frames_CarryHeaderAndChecksums()
        {
            using (Link l = new Link())
            {
                // new layout: start byte, BSD over bytes 2.., length, command, data
                l.Driver._SetManagerLock(true);
                Assert.Equal(new byte[] { 88, 172, 5, 130, 170 }, l.LastFrame);
                l.Driver._SetKalaFiForosh(300, 0x01020304);
                Assert.Equal(new byte[] { 88, ScaleStandIn.Bsd(l.LastFrame), 10, 0x4B, 44, 1, 4, 3, 2, 1 }, l.LastFrame);
                // old layout: two zeros, command, block count, CRC-8 (137) of the four
                l.Driver.ReadScaleVersionModel();
                Assert.Equal(new byte[] { 0, 0, 45, 0, 39 }, l.LastFrame);
            }
        }

        [Fact]
        public void RepliesWithBadChecksum_AreRefused_ThenTheLinkGoesOn()
        {
            using (Link l = new Link())
            {
                l.Scale.CorruptNextReply = true;
                Assert.False(l.Driver._SetKalaFiForosh(1, 100));
                Assert.Equal(4, l.Driver.ErrValue);
                l.Scale.CorruptNextReply = true;
                Assert.False(l.Driver.ReadScaleVersionModel());
                Assert.Equal(0, l.Driver.Model);
                Assert.True(l.Driver._SetKalaFiForosh(1, 100));
            }
        }

        [Fact]
        public void ProductValidation_RefusesBadInput()
        {
            Driver d = new Driver();
            d.MemoryCapacity = 1000;
            Assert.True(d._SetKalaValidator(5, "شیر", 0, 12000, "6260000000001"));
            Assert.False(d._SetKalaValidator("", "شیر", 0, 12000, ""));
            Assert.False(d._SetKalaValidator(1001, "شیر", 0, 12000, ""));
            Assert.False(d._SetKalaValidator(5, "", 0, 12000, ""));
            Assert.Equal("نام کالا اجباری می باشد", d.ErrComment);
            Assert.False(d._SetKalaValidator(5, "شیر", 0, 0, ""));
            Assert.False(d._SetKalaValidator(5, "شیر", 0, 100000, ""));
            Assert.False(d._SetKalaValidator(5, "شیر", 2, 12000, ""));
            Assert.False(d._SetKalaValidator(5, "شیر", 0, 12000, "12345678901234"));
            Assert.False(SolriVel.Validator._SetKalaMainFields(1, 1, "", 1000));
            Assert.False(SolriVel.Validator._SetKalaMainFields(1, 1, "شیر", 10000000));
        }

        [Fact]
        public void NetworkScaleJoinedWithoutVersion_FramesFollowItsModel()
        {
            foreach (byte model in new byte[] { 25, 15 })
            {
                TcpListener probe = new TcpListener(System.Net.IPAddress.Loopback, 0);
                probe.Start();
                int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                NewSolriVel net = new NewSolriVel(true, "127.0.0.1", port, string.Empty, 0, false, true, false);
                ManualResetEvent joined = new ManualResetEvent(false);
                net.FindScaleEvent += (ip, hostId) => joined.Set();
                using (ScaleStandIn scale = new ScaleStandIn { Model = model })
                {
                    scale.Connect("127.0.0.1", port);
                    Assert.True(joined.WaitOne(5000));
                    Driver s = net.solriVels[1];
                    // a Plus model takes the new frames: memory 3 kept under 3 (its number high byte first), with name and price
                    Assert.Equal(model == 25, s.NewVersion);
                    if (model == 25)
                    {
                        Assert.True(s.WriteDirectMemory(3, 0, "نان", 12000, 0, 0, false, ""));
                        Assert.Equal("نان", scale.Names[3]);
                        Assert.Equal(12000, scale.Prices[3]);
                        // the Persian yeh (U+06CC) reaches the scale as code page 1256's yeh (U+064A)
                        Assert.True(s.WriteDirectMemory(4, 0, "پنیر", 90000, 0, 0, false, ""));
                        Assert.Equal("پنير", scale.Names[4]);
                    }
                    s.Dispose();
                    s.CloseConnection();
                    net.Dispose();
                }
            }
        }

        [Fact]
        public void TimeCode_RoundTripsToTheFourSecondUnit()
        {
            var c = new SolriVel.TimeCode.Converter();
            var t = new SolriVel.TimeCode.TimeModel { year = 1401, month = 2, day = 3, hour = 10, minute = 30, second = 9 };
            Assert.Equal(722252, c.ConvertTimeToCode(t));
            var back = c.ConvertCodeToTime(722252);
            Assert.Equal(new[] { 1401, 2, 3, 10, 30, 8 }, new[] { back.year, back.month, back.day, back.hour, back.minute, back.second });
        }

        [Fact]
        public void LabelText_SlashKeepsItsOwnCode()
        {
            // '/' is 15 (ASCII minus 32, as the decoder reads it); 16 is the digit zero
            Assert.Equal(new[] { "17", "15", "18" }, SolriVel.ConvertBytePacket.ScaleStringValue("1/2"));
            using (Link l = new Link())
            {
                Assert.True(l.Driver._SetKalaName(3, "1/2"));
                Assert.Equal(new byte[] { 17, 15, 18, 0 }, new ArraySegment<byte>(l.LastFrame, 6, 4));
            }
        }

        [Fact]
        public void Model90s_MedialYehTakesTheJoinedCode()
        {
            using (Link l = new Link())
            {
                l.Driver.Model = 92;
                l.Driver._SetShopName("بیت سی");
                Assert.Equal(new byte[] { 200, 237, 202, 32, 211, 236, 0 }, l.Scale.ShopName);
            }
        }

        [Fact]
        public void Model90s_ArabicKafYehAndPersianDigits_TakeThePersianCodes()
        {
            using (Link l = new Link())
            {
                l.Driver.Model = 92;
                Assert.True(l.Driver._SetKalaName(3, "كي۱"));
                Assert.Equal(new byte[] { 223, 237, 49, 0 }, new ArraySegment<byte>(l.LastFrame, 6, 4));
            }
        }

        [Fact]
        public void MessageText_ZeroWidthNonJoinerIsNoLatinLetter()
        {
            using (Link l = new Link())
            {
                // each Latin run is reversed on its own; the non-joiner has no code
                Assert.True(l.Driver._SetFactorFirstMessageText("ab\u200Ccd"));
                Assert.Equal(new byte[] { 66, 65, 68, 67, 0 }, new ArraySegment<byte>(l.LastFrame, 4, 5));
            }
        }

        [Fact]
        public void GroupPrices_MoreThanAFrameHolds_RefusedAndTheLinkGoesOn()
        {
            using (Link l = new Link())
            {
                Assert.False(l.Driver._SetKalaFiForoshInGroup(42, new ushort[42], new uint[42]));
                Assert.True(l.Driver._SetKalaFiForosh(7, 100));
            }
        }

        [Fact]
        public void SetDateTime_OnTheHour_LastDayOfALeapYear()
        {
            using (Link l = new Link())
            {
                Assert.True(l.Driver.WriteClockDate(0, 9, 30, 12, 1403));
                Assert.Equal(new byte[] { 0, 9, 30, 12, 3 }, l.Scale.Clock);
                Assert.False(l.Driver.WriteClockDate(30, 9, 30, 12, 1404));
            }
        }

        [Fact]
        public void SetupAgainAfterClosing_ListensToTheNewLink()
        {
            using (ScaleStandIn scale = new ScaleStandIn())
            {
                int port = scale.Listen(0);
                Driver d = new Driver();
                for (int round = 0; round < 2; round++)
                {
                    TcpClient client = new TcpClient("127.0.0.1", port);
                    d.SolriVelFunction(true, "", "127.0.0.1", ref client, 0, true, false, false);
                    for (int i = 0; i < 100 && !d.isActive; i++)
                        Thread.Sleep(20);
                    Assert.True(d._SetKalaFiForosh(7, 100));
                    d.CloseConnection();
                }
                d.Dispose();
            }
        }

        [Fact]
        public void DoubleParse_KeepsTheFractionNextToADecimalMark()
        {
            Assert.Equal(0.5, SolriVel.StaticMethod._DoubleParse(".5"));
            Assert.Equal(1.5, SolriVel.StaticMethod._DoubleParse("1,5."));
        }
    }
}

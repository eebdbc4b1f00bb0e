/*
 * Exercises the program's UDP layer against a local socket that plays the device. The tests send a
 * search request and parse it back, round-trip the login record, and check that sends started
 * together on eight threads each report success. Each network test calls UDP.UdpInit before it
 * sends.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ixdenex.bas.Core;
using Xunit;

namespace Ixdenex.Tests.Bas
{
    public class ProtocolTests
    {
        [Fact]
        public void SearchRequestReachesTheSearchAddressAndParsesBack()
        {
            UDP.UdpInit(IPAddress.Any);
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.3"), 0)))
            {
                // A five-second limit makes a search that never arrives fail the test with a
                // SocketException instead of hanging it.
                device.Client.ReceiveTimeout = 5000;
                Protocal.SearchDevInfo((IPEndPoint)device.Client.LocalEndPoint);
                IPEndPoint from = null;
                byte[] data = device.Receive(ref from);

                var msg = (Protocal.TagNetMsg)DataPack.ToStruct(data, typeof(Protocal.TagNetMsg));
                Assert.Equal((byte)Protocal.EInfoType.MsgGetDevReq, msg.MsgType);
                // A search carries no payload, so its length is the 32-byte header alone, and the
                // received datagram must be exactly that long.
                Assert.Equal(32u, msg.MsgLen);
                Assert.Equal(data.Length, (int)msg.MsgLen);
                // The CRC covers the header with its own field zeroed.
                Array.Clear(data, 28, 4);
                // Bytes 28 to 31 of the header hold the CRC, so the check is recomputed over the
                // same 32 bytes with that field cleared.
                Assert.Equal(msg.MsgCrc, DataPack.CalCrc32(data, msg.MsgLen));
            }
        }

        [Fact]
        public void LoginRecordRoundTrips()
        {
            var user = new SubDevice.tagUserInfo(SubDevice.eUserType.USER_ADMIN, Encoding.UTF8.GetBytes("admin"), Encoding.UTF8.GetBytes("123"), 7);
            byte[] bytes = DataPack.ToBytes(user);
            // The packed record has a fixed size of 44 bytes, so any change to the field layout
            // fails here first.
            Assert.Equal(44, bytes.Length);

            var back = DataPack.ToStruct<SubDevice.tagUserInfo>(bytes);
            Assert.Equal(user.UserType, back.UserType);
            Assert.Equal(user.UserName, back.UserName);
            Assert.Equal(user.Password, back.Password);
            Assert.Equal(7u, back.ClientAddr);
        }

        /// <summary>Runs the send on eight threads released together and returns each result.</summary>
        private static bool[] SendTogether(Func<bool> send)
        {
            // The barrier lets no thread past SignalAndWait until all eight have reached it. Each
            // thread writes only its own slot of sent, which is read after every Join.
            var start = new Barrier(8);
            var sent = new bool[8];
            var threads = Enumerable.Range(0, 8).Select(i => new Thread(() => { start.SignalAndWait(); sent[i] = send(); })).ToList();
            threads.ForEach(t => t.Start());
            threads.ForEach(t => t.Join());
            return sent;
        }

        [Fact]
        public void SendsStartedTogetherFromSeveralThreadsAllGoOut()
        {
            UDP.UdpInit(IPAddress.Any);
            var data = new byte[] { 1, 2, 3, 4 };
            // Five rounds, each with a fresh device socket and a new source from 9000 to 9004.
            for (int round = 0; round < 5; round++)
            {
                using (var device = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.3"), 0)))
                {
                    var to = (IPEndPoint)device.Client.LocalEndPoint;
                    // A unicast source not used before, so every thread finds no client for it.
                    int source = 9000 + round;
                    Assert.All(SendTogether(() => UDP.UdpSend(to, ref data, data.Length, source)), Assert.True);
                    Assert.All(SendTogether(() => UDP.MutilCastSend(to, data, data.Length)), Assert.True);
                }
            }
        }
    }
}

/*
 * Tests two Dante helpers. UpdateTo compares one collection with another and lists the items to
 * add and to remove. DataPack.ToStruct fills RdDanteInterface from a buffer written field by field
 * with BinaryWriter.
 */
using System.Collections.ObjectModel;
using System.IO;
using DanteDll;
using DanteUi;
using Ixdenex.bas.Core;
using Xunit;

namespace Ixdenex.Tests.Dante
{
    public class DanteTests
    {
        [Fact]
        public void UpdateToListsTheDevicesToAddAndToRemove()
        {
            var network = new ObservableCollection<string> { "B", "C" };
            var shown = new ObservableCollection<string> { "A", "B" };
            ObservableCollection<string> adds, dels;
            // network is compared with shown: C, found only in network, goes to adds; A, found
            // only in shown, goes to dels. The result is true because something differs.
            Assert.True(network.UpdateTo(shown, out adds, out dels, (s, d) => s == d));
            Assert.Equal(new[] { "C" }, adds);
            Assert.Equal(new[] { "A" }, dels);
            // A copy holding the same items gives nothing to change, and the call returns false.
            Assert.False(shown.UpdateTo(new ObservableCollection<string>(shown), out adds, out dels, (s, d) => s == d));
        }

        [Fact]
        public void InterfaceReplyIsReadFromThePackedBuffer()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // The header holds the interface count (2) and the mode (1); one record per interface
            // follows it.
            w.Write(2); w.Write(1);
            for (uint n = 1; n <= 2; n++)
            {
                // Fields are written in the struct's order. The value n gives the second record
                // different values: the IP scaled by 2, MAC byte 5 equal to 2 and link speed 200.
                w.Write(0); w.Write(2u); w.Write(0u);
                w.Write(0x0A00A8C0u * n); w.Write(0x00FFFFFFu); w.Write(0x0100A8C0u);
                w.Write(0u); w.Write(0u); w.Write(0u);
                w.Write(new byte[] { 0, 1, 2, 3, 4, (byte)n });
                w.Write(100u * n);
            }
            byte[] data = ms.ToArray();
            // The written bytes must equal the struct's marshalled size, so two records exactly
            // fill DanteNetwork.
            Assert.Equal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(RdDanteInterface)), data.Length);

            var reply = (RdDanteInterface)DataPack.ToStruct(data, typeof(RdDanteInterface));
            Assert.Equal(2, reply.NumInterface);
            Assert.Equal(1, reply.Mode);
            // The second record is read to prove the array offset is right, not only the first
            // entry.
            Assert.Equal(2u, reply.DanteNetwork[1].Flags);
            Assert.Equal(0x0A00A8C0u * 2, reply.DanteNetwork[1].IP);
            Assert.Equal(2, reply.DanteNetwork[1].Mac[5]);
            Assert.Equal(200u, reply.DanteNetwork[1].LinkSpeed);
        }
    }
}

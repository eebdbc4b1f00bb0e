using System.IO;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// A topology file (.dat) holds a topomatStruct_t exactly as the device sends and takes it:
    /// the 28-byte header, the topology graph and the matrix bytes.
    /// </summary>
    public static class FileTopoConvert
    {
        public static topomatStruct_t FiletoTopomatStruct(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            var topomat = new topomatStruct_t();
            int position = 0;
            topomat.FromBytes(data, ref position);
            return topomat;
        }

        public static void TopomatToFile(string path, ref topomatStruct_t topomat)
        {
            File.WriteAllBytes(path, topomat.ToBytes());
        }
    }
}

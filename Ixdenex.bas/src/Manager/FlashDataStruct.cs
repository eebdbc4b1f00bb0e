/*
 * Plain value structs with public fields for mute, level, mix, serial command and GPIO scene
 * records. Copying one copies its ints, but any byte array field is shared by reference between
 * the copies.
 */
namespace Ixdenex.bas.Manager
{
    public struct GoDisMute
    {
        public int Direct;
        public int Channel;
    };

    public struct GiSetMute
    {
        public int Direct;
        public int Channel;
    };

    public struct GoDisLevel
    {
        public int Direct;
        public int Channel;
        public int Limit;
    };

    public struct GiSetLevel
    {
        public int Direct;
        public int Channel;
        public int CtrlType;
        public int Step;
        /// <summary>
        /// An array field starts as null in a default struct and must be allocated before use.
        /// </summary>
        public byte[] Reserve;
    };

    public struct GiSetMix
    {
        public int InputChannel;
        public int OutputChannel;
    };

    public struct GiuartCmd
    {
        public int SerialNum;
        public int Length;
        /// <summary>
        /// The struct holds Length and Cmd independently, so nothing keeps Length equal to Cmd's
        /// size.
        /// </summary>
        public byte[] Cmd;
    };

    public struct GpioScene
    {
        public int Group;
        public int Scene;
        public int Reserve1;
        public int Reserve2;
    };
}

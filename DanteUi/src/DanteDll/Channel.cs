/*
 * Holds one channel's state as read from the device. isRx decides whether ToString prints the
 * receive fields or the transmit fields.
 */
namespace DanteDll
{
    public class Channel
    {
        public bool isRx;
        public int id;
        //name for rx, label for tx
        public string name;
        public string label;
        public bool mute;
        //only for tx
        public bool enable;
        public int refLevel;
        public override string ToString()
        {
            return isRx ? string.Format("Rx id={0} comment={1} mute={2}", id, name, mute)
                : string.Format("Tx id={0} name={1} label={2} mute={3}, enable={4} refLevel={5}", id, name, label, mute, enable, refLevel);
        }
    }
}
